namespace PreEditor2017
{
    internal sealed partial class MessageDialog
    {
        public enum ButtonSet { ok, noYes, cancelOk, cancel, allAbortiryes, allAbortiryesCancel, OK = ok, Ok = ok, YesNo = noYes, CancelOK = cancelOk }
        public enum IconKind { application, exclamation, error, information, question, shield, warning, Exclamation = exclamation, Error = error, Information = information, Warning = warning }
        // Fade and FadeIn are the opacity fade of animate_left. Button2 is animate_top, the drop-down
        // opening; each stops its timer when done.
        public enum AnimationKind { animate_top, animate_left, animate_shrink, Fade = animate_left, FadeIn = animate_left, Button2 = animate_top }
    }
}
