using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm : System.Windows.Forms.Form {

    /// <summary>
    /// Convert.ToInt16 throws FormatException on empty or non-numeric text and OverflowException
    /// above 32767, so only parsable values reach the cap. Anything above 200 is replaced with a
    /// text from the resource table rather than being clamped arithmetically.
    /// </summary>
    private void ETempoE(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        if ((System.Convert.ToInt16(tb.Text) > 200)) {
            tb.Text = StringResources.LookupString(494051192);
        }
    }

    /// <summary>
    /// The zero check must come before the cap. Text is parsed again afterwards, so a default from
    /// the provider is also held to 20, and a non-numeric default makes the second parse throw.
    /// </summary>
    private void EZoomE(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        if ((System.Convert.ToInt16(tb.Text) == 0)) {
            DefaultValueProvider provider = new DefaultValueProvider();
            tb.Text = provider.py();
        }
        if ((System.Convert.ToInt16(tb.Text) > 20)) {
            tb.Text = StringResources.LookupString(494045530);
        }
    }

    /// <summary>
    /// Same order as EZoomE: zero becomes the provider default, then anything above 255 is
    /// replaced.
    /// </summary>
    private void EGBIE(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        if ((System.Convert.ToInt16(tb.Text) == 0)) {
            DefaultValueProvider provider = new DefaultValueProvider();
            tb.Text = provider.px();
        }
        if ((System.Convert.ToInt16(tb.Text) > 255)) {
            tb.Text = StringResources.LookupString(494051170);
        }
    }

    /// <summary>
    /// This uses Int64 because the cap of 300000 is beyond Int16. Negative values pass unchanged.
    /// </summary>
    private void LTBE(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        if ((System.Convert.ToInt64(tb.Text) > 300000)) {
            tb.Text = StringResources.LookupString(494051156);
        }
    }

    /// <summary>
    /// The cap is 31000000. Parsing fails only beyond the Int64 range or on non-numeric text.
    /// </summary>
    private void LRSE(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        if ((System.Convert.ToInt64(tb.Text) > 31000000)) {
            tb.Text = StringResources.LookupString(494051163);
        }
    }

    /// <summary>
    /// Método búsqueda
    /// </summary>
    private void SearchSearch(object sender, System.EventArgs e) {
        // The predicate reads the search text from the holder, so the text is captured once,
        // before filtering starts.
        MainForm.LabelHolder holder = new MainForm.LabelHolder();
        holder.Label = zv.Text;
        // The cast throws if the named open form is not a MainForm2, and fr is null if no form of
        // that name is open.
        MainForm2 fr = ((MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)]);
        // ToList takes a snapshot, so later changes to ClubOverviews don't show in the list until
        // the search runs again.
        List<ClubEntry> result = fr.ClubOverviews.Where(new Func<ClubEntry, bool>(holder.bom)).ToList();
        yx.DataSource = result;
        yx.DisplayMember = StringResources.LookupString(494051144);
        yx.ValueMember = StringResources.LookupString(494051000);
        // The result list and yy become usable only after a search, and zd is locked out from then
        // on.
        yx.Enabled = true;
        yy.Enabled = true;
        zd.Enabled = false;
    }

    private void SearchList(object sender, System.EventArgs e) {
        // With no selection, every field keeps its previous values.
        if ((yx.SelectedItem != null)) {
            MainForm.IdFilter filter = new MainForm.IdFilter();
            // SelectedValue is the member named by ValueMember in SearchSearch, so both must refer
            // to the same id.
            filter.Position = System.Convert.ToInt32(yx.SelectedValue);
            MainForm2 fr = ((MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)]);
            // List.Find returns the type's default when nothing matches, and the dereference below
            // then throws for a reference type.
            Player player = fr.ClubSummaries.Find(new Predicate<Player>(filter.boo));
            var details = player.dkw;
            vg.Text = System.Convert.ToString(details.dmb);
            vh.Text = System.Convert.ToString(details.dmc);
            // The two values are joined with a slash, e.g. 12 and 34 show as "12/34".
            vc.Text = player.dkd.ToString() + '/' + player.dke.ToString();
            vi.Text = System.Convert.ToString(player.djx);
            vj.Text = System.Convert.ToString(player.djw);
            vf.Text = System.Convert.ToString(details.dlz);
            vd.Text = System.Convert.ToString(details.dly);
            ve.Text = System.Convert.ToString(details.dma);
            zn.Text = System.Convert.ToString(details.dni);
            zo.Text = System.Convert.ToString(details.dnk);
            zp.Text = System.Convert.ToString(details.dnf);
            zq.Text = System.Convert.ToString(details.dng);
            zr.Text = System.Convert.ToString(details.dnj);
            aas.Text = System.Convert.ToString(details.dne);
            zs.Text = System.Convert.ToString(details.dnl);
            aal.Text = System.Convert.ToString(details.dmy);
            aam.Text = System.Convert.ToString(details.dmz);
            aax.Text = System.Convert.ToString(details.dna);
            aay.Text = System.Convert.ToString(details.dof);
            aap.Text = System.Convert.ToString(details.dnb);
            aaz.Text = System.Convert.ToString(details.dod);
            aaq.Text = System.Convert.ToString(details.doe);
            aar.Text = System.Convert.ToString(details.dnd);
            xt.Text = System.Convert.ToString(details.dnh);
            xw.Text = System.Convert.ToString(details.dnu);
            xx.Text = System.Convert.ToString(details.dnv);
            xv.Text = System.Convert.ToString(details.dnt);
            wd.Text = System.Convert.ToString(details.dnm);
            wm.Text = System.Convert.ToString(details.dnn);
            wl.Text = System.Convert.ToString(details.dno);
            wh.Text = System.Convert.ToString(details.dnp);
            aao.Text = System.Convert.ToString(details.dnq);
            wg.Text = System.Convert.ToString(details.dnr);
            wf.Text = System.Convert.ToString(details.dns);
            wi.Text = System.Convert.ToString(details.dnw);
            xu.Text = System.Convert.ToString(details.dnx);
            aat.Text = System.Convert.ToString(details.dny);
            wn.Text = System.Convert.ToString(details.dnz);
            aan.Text = System.Convert.ToString(details.doa);
            wj.Text = System.Convert.ToString(details.dob);
            we.Text = System.Convert.ToString(details.doc);
            xh.Text = System.Convert.ToString(details.dmd);
            wx.Text = System.Convert.ToString(details.dme);
            abq.Text = System.Convert.ToString(details.dmf);
            ww.Text = System.Convert.ToString(details.dmg);
            abo.Text = System.Convert.ToString(details.dmh);
            abs.Text = System.Convert.ToString(details.dmj);
            abu.Text = System.Convert.ToString(details.dmk);
            wv.Text = System.Convert.ToString(details.dmi);
            abw.Text = System.Convert.ToString(details.dml);
            wu.Text = System.Convert.ToString(details.dmm);
            abm.Text = System.Convert.ToString(details.dmn);
            abk.Text = System.Convert.ToString(details.dmo);
            wt.Text = System.Convert.ToString(details.dmp);
            abi.Text = System.Convert.ToString(details.dmq);
            ws.Text = System.Convert.ToString(details.dmr);
            wq.Text = System.Convert.ToString(details.dms);
            wr.Text = System.Convert.ToString(details.dmt);
            yj.Text = System.Convert.ToString(player.dkf);
            yk.Text = System.Convert.ToString(player.dkg);
            wk.Text = System.Convert.ToString(player.dkh);
            yl.Text = System.Convert.ToString(player.dki);
            ym.Text = System.Convert.ToString(player.dkj);
            yn.Text = System.Convert.ToString(player.dkk);
            yo.Text = System.Convert.ToString(player.dkl);
            yp.Text = System.Convert.ToString(player.dkm);
            string dateFormat = StringResources.LookupString(494045670);
            // Both dates use the same format string from the resource table, and each is built
            // from the two parts of a date field.
            vb.Text = Conversions.DayOfYearToDate((int)player.djm.pu, (int)player.djm.pv).ToString(dateFormat);
            vk.Text = Conversions.DayOfYearToDate((int)player.djv.pu, (int)player.djv.pv).ToString(dateFormat);
            RecordKind = details.dmx;
            xk.Text = this.FormatPlayerName(player);
        }
    }

    private void LimitOverrideChanged(object sender, System.EventArgs e) {
        // Unchecking resets the box to DefaultLimit, so an override survives only while zy stays
        // checked.
        if (zy.Checked) {
            va.Enabled = true;
        }
        if (!zy.Checked) {
            va.Enabled = false;
            va.Text = System.Convert.ToString(DefaultLimit);
        }
    }

    private void ListSelect(object sender, System.EventArgs e) {
        // A selection of none or of several items leaves the current tab unchanged.
        if ((this.yr.SelectedItems.Count == 1)) {
            int selectnumber = this.yr.SelectedIndices[0];
            // These indices must match the order of itemKeys in GetStringVo, which sets the item
            // captions. Indices outside 0 to 6 are ignored.
            switch (selectnumber) {
                case 0:
                    this.tw.SelectedTab = this.tx;
                    break;
                case 1:
                    this.tw.SelectedTab = this.vp;
                    break;
                case 2:
                    this.tw.SelectedTab = this.xz;
                    break;
                case 3:
                    this.tw.SelectedTab = this.wo;
                    break;
                case 4:
                    this.tw.SelectedTab = this.xl;
                    break;
                case 5:
                    this.tw.SelectedTab = this.xy;
                    break;
                case 6:
                    this.tw.SelectedTab = this.ze;
                    break;
            }
        }
    }

    private void GetStringVo() {
        MainForm2 fr = ((MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)]);
        string vn = fr.CultureName;
        // The resource base name and culture are kept in fields; every caption below is looked up
        // through them.
        this.ti = new System.Resources.ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
        // CreateSpecificCulture turns a neutral name into a specific culture and throws on a name
        // it does not know.
        this.tj = System.Globalization.CultureInfo.CreateSpecificCulture(vn);
        // ResourceManager.GetString returns null for a missing key, which leaves that control's
        // caption empty.
        Func<int, string> text = key => this.ti.GetString(StringResources.LookupString(key), this.tj);
        this.Text = text(494050978);
        uh.Text = text(494046974);
        ui.Text = text(494050968);
        uj.Text = text(494051061);
        uk.Text = text(494046464);
        ul.Text = text(494051064);
        um.Text = text(494051030);
        un.Text = text(494051022);
        uo.Text = text(494050852);
        up.Text = text(494050839);
        uq.Text = text(494050817);
        ur.Text = text(494050941);
        us.Text = text(494050913);
        ut.Text = text(494050901);
        uu.Text = text(494050885);
        uv.Text = text(494050742);
        uw.Text = text(494050727);
        ux.Text = text(494050707);
        uy.Text = text(494050689);
        uz.Text = text(494050813);
        vl.Text = text(494050792);
        // this is needed here because the local string vn hides the control field of the same
        // name.
        this.vn.Text = text(494049417);
        vo.Text = text(494050782);
        vr.Text = text(494050615);
        vs.Text = text(494050601);
        vt.Text = text(494050565);
        vu.Text = text(494050672);
        vv.Text = text(494050668);
        vw.Text = text(494050649);
        vx.Text = text(494050486);
        vy.Text = text(494050471);
        vz.Text = text(494050451);
        wa.Text = text(494050447);
        wb.Text = text(494050554);
        wc.Text = text(494050516);
        wy.Text = text(494050502);
        wz.Text = text(494050357);
        xa.Text = text(494050361);
        xb.Text = text(494050348);
        xc.Text = text(494050320);
        xd.Text = text(494050304);
        xe.Text = text(494050420);
        xf.Text = text(494050424);
        xg.Text = text(494050414);
        xi.Text = text(494050399);
        xj.Text = text(494050376);
        xn.Text = text(494048186);
        xo.Text = text(494048158);
        xp.Text = text(494048137);
        xq.Text = text(494048251);
        xr.Text = text(494048233);
        xs.Text = text(494048216);
        yb.Text = text(494048202);
        yc.Text = text(494048044);
        yd.Text = text(494048029);
        ye.Text = text(494048015);
        yf.Text = text(494048126);
        yg.Text = text(494048104);
        yh.Text = text(494048089);
        yi.Text = text(494047927);
        yq.Caption = text(494050978);
        yt.Caption = text(494047911);
        yv.Text = text(494047911);
        yw.Text = text(494047892);
        yy.Text = text(494047876);
        yz.Caption = text(494047991);
        zb.Text = text(494047991);
        zc.Text = text(494047971);
        zg.Text = text(494047953);
        zh.Text = text(494047951);
        zi.Text = text(494047780);
        zj.Text = text(494047762);
        zk.Text = text(494047756);
        zl.Text = text(494047871);
        zm.Text = text(494047849);
        zt.Text = text(494047835);
        zu.Text = text(494047668);
        aad.Text = text(494047652);
        aae.Text = text(494047638);
        aaf.Text = text(494047619);
        aag.Text = text(494047740);
        aah.Text = text(494047726);
        aai.Text = text(494047705);
        aaj.Text = text(494047690);
        aak.Text = text(494047524);
        aav.Text = text(494049417);
        aaw.Text = text(494046642);
        aba.Text = text(494047507);
        abb.Text = text(494047490);
        abc.Text = text(494047613);
        abd.Text = text(494047598);
        abe.Text = text(494047579);
        string prefix = StringResources.LookupString(494047017);
        // Several keys here reuse captions from the labels above. The loop needs yr to hold at
        // least seven items, or the indexer throws.
        int[] itemKeys = { 494047422, 494050615, 494048202, 494050399, 494048186, 494047579, 494047953 };
        for (int i = 0; i < itemKeys.Length; i++) {
            yr.Items[i].Text = prefix + text(itemKeys[i]);
        }
    }

    protected override void Dispose(bool disposing) {
        // tv may never have been created, and it is released only on an explicit dispose, before
        // the base form cleans up.
        if ((disposing && (this.tv != null))) {
            this.tv.Dispose();
        }
        base.Dispose(disposing);
    }
}
