namespace PreEditor2017
{
    internal sealed partial class MessageDialog
    {
        public enum ButtonSet { OK, YesNo, CancelOK, Cancel, AbortRetryIgnore, AbortRetryCancel }
        public enum IconKind { Application, Exclamation, Error, Information, Question, Shield, Warning }
        // Fade fades the dialog in, DropDown grows it downwards and Shrink shrinks it to its size;
        // each stops its timer when done.
        public enum AnimationKind { DropDown, Fade, Shrink }
    }
}
