/*
 * Edits the shared settings in Session.Cfg through a form of text boxes, a check box and a
 * phone-format combo box. On load, SetCfg copies the settings into the controls; only then is
 * SdhInit set and the phone-prefix preview built. The phone format, the save-only-with-phone flag
 * and the phone initials are written to Session.Cfg as soon as their controls change. The login,
 * interval and URL fields are written only when the form closes with DialogResult.OK.
 * TranslateForm fills the visible texts from CT.Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Z.ExtensionMethods;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmLocantoComUySetting : UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false while SetCfg fills the controls during load, so the text and index change
        /// handlers do not rebuild the preview from half-filled controls.
        /// </summary>
        bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmLocantoComUySetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Gives the tab pages the form's background colour so they do not stand out from it.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Registers the form in App.TranslateForms, then applies the current language texts at
            // once.
            App.TranslateForms.Add(this);

            this.TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes straight to Session.Cfg, so a new format is kept even if the form is later
            // cancelled.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;

            if (SdhInit) SetFilterPhoneInitial();
        }
        private void FrmLocantoComUySetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            // Builds the preview once, after SetCfg has filled every control.
            SetFilterPhoneInitial();
        }
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the default values. Only the controls are reset, but the
            // combo box and check box handlers may copy their new values into Session.Cfg at once.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLocantoComUySetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other result, such as cancel or closing the window, keeps the earlier values of
            // the fields saved here.
            if (DialogResult != DialogResult.OK) return;
            Session.Cfg.Username = Username.Text;
            // An empty box stores an empty string, and any other text is stored encrypted. SetCfg
            // decrypts it again when the form is filled.
            Session.Cfg.Password = string.IsNullOrEmpty(Password.Text) ? "" : Password.Text.EncryptRSA(PROPERTY_CT_121_);
            // If a box holds text that is not an integer, int.Parse throws at this point, while
            // the form is closing.
            Session.Cfg.IntervalListMin = int.Parse(IntervalListMin.Text);
            Session.Cfg.IntervalListMax = int.Parse(IntervalListMax.Text);
            Session.Cfg.IntervalNextPageMin = int.Parse(IntervalNextPageMin.Text);
            Session.Cfg.IntervalNextPageMax = int.Parse(IntervalNextPageMax.Text);
            Session.Cfg.IntervalDetailMin = int.Parse(IntervalDetailMin.Text);
            Session.Cfg.IntervalDetailMax = int.Parse(IntervalDetailMax.Text);
            Session.Cfg.FilterUrls = FilterUrls.Text;
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Clears the box first so that an empty stored password does not leave an earlier
            // value showing.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves the combo box with no
            // selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA(PROPERTY_CT_121_);
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// Every label on the three second fields gets the same Seconds text.
        /// </summary>
        public void TranslateForm()
        {
            var ct = CT.Current;
            Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;

            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;
            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// Cleans the phone initials, stores them in Session.Cfg, and shows a preview of the
        /// resulting phone prefixes.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string info = PROPERTY_CT_122_;
            try
            {
                // Setting Text here raises FilterPhoneInitial_TextChanged again.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(PROPERTY_428_, "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                // The preview is built only when both a format and initials are present. Otherwise
                // the default info text stays.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    // Only the part of the format text between the two markers is used as the
                    // prefix.
                    var format = PhoneFormat.Text.GetBetween(PROPERTY_64_, PROPERTY_429_);
                    var initials_string = FilterPhoneInitial.Text.Split(PROPERTY_430_);
                    var initials = new List<string>();
                    foreach (var item in initials_string)
                    {
                        // Each initial gives one entry: the format part, then the initial, then a
                        // fixed ending. Two initials therefore give two joined entries.
                        initials.Add(format + item + PROPERTY_331_);
                    }
                    info = String.Join(PROPERTY_431_, initials);
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the preview falls back to the default info text.
                App.Debug(PROPERTY_3081_ + ex.Message, PROPERTY_1394_);
            }
            // Runs on both paths, so the label is refreshed even after an exception.
            FilterPhoneInitialInfo.Text = info + PROPERTY_432_ + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer created it, so it is checked
            // before being disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
