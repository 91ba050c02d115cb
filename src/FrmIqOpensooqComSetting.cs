/*
 * Edits the settings held in Session.Cfg. SetCfg copies an AppSettings into the controls, and the
 * change handlers write the phone format, phone-initial filter and save-only-with-phone flag back
 * into Session.Cfg as they change. SdhInit stays false through construction and through the first
 * SetCfg in Load, so the phone-initial preview is built once afterwards rather than on every
 * control update. SetFilterPhoneInitial strips '+' from the initials, stores them and shows each
 * initial joined to the prefix taken from the selected phone format. The reset button reloads the
 * controls from a fresh AppSettings.
 */
using Serenity;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmIqOpensooqComSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Gates the phone-initial preview refresh; false until Load has filled the controls from
        /// Session.Cfg.
        /// </summary>
        private bool SdhInit;
        private System.ComponentModel.IContainer components = null;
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

        public FrmIqOpensooqComSetting(AppSession session)
        {
            SdhInit = false;
            InitializeComponent();
            Session = session;
            // The tab pages take the form's background colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            App.TranslateForms.Add(this);

            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Written whatever SdhInit is, so a selection made inside SetCfg already reaches
            // Session.Cfg; only the preview refresh waits for SdhInit.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }


        private void FrmIqOpensooqComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // Set only after SetCfg, so the text and selection changes SetCfg makes do not each
            // rebuild the preview; the call below builds it once.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // SdhInit is already true here, so any phone-format, initials or checkbox handler that
            // fires also writes the default value into Session.Cfg; the other fields change only
            // in the controls.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }


        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so an empty stored password leaves the box blank instead of keeping
            // the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches exactly, which leaves no format
            // selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
            {
                // The stored password is decrypted with DecryptRSA before it is shown.
                Password.Text = cfg.Password.DecryptRSA("fn154v5S0RHAt8eed1GSPo5khcg/7rWJoDlaQxH6MsYgLkY30IJMQSd7pa2cdp+tBLSk5M8pAQis9g2xa3mpX0umlb1K0Yiw7G8gW0+CUlfD21v7ZGToZmMBSzvvKBJlFuUChayZSpl9Cs1D1HET56ZKjNvW0OLxPNkLhexuLloRVdMxO9le3f9EVFdYvrTKC2eyXPb8xKoWrwkNEVMycnjIXHI6LmN+3AKg+RCcWH/s3Nio2hsBCpFyf+vyztCbqQmeIMEOJjH/HPdX3b1QaRhEQxGiSOh2F7KI7707vpToty5fTamLt52UbdoI1NhVLQz8lacLU/Eb6nJIiLDvPB1ispe6YkEEDALvoy1r7BQPsNGsHj5zWEsSKaAO8hghu4RvGAUYQqhq6d6CXCdNZsFq5jZRpQTxNJ6okhp8JcRGPLQkcu9i4UEHsXIoVw3lZMwYHaBF8xaot1QxGUSAJtms8m9IDDpHIeTp9iLQyLJwBK1hqdf8QqDQDEPlvx3y3IJYrRXhAw7uGVeXPjQM0pfzu7OgKPSEEfyd6j3QOLbOHpDe0fKAgCKoPG0bwbq6SrSBOPKrmi9m6RWIfWPePf3yWIgSVsTI2lyin9VaIGTBYcdd5u4ABPyNJoGo0bGMwMEfOU2lflp7YlYSBKZhbc7v4UUNbHJgSv0pGEeKSzTI4cbfh9UrUDZLUtsw4d4HRYqUGcFj6sOHmPCoSQ1ipgs6UoLSZESqvl7x1CUNdVRxOx4vVZtCOlKT2gekb4VpMFLZXrgu0e7DUFlYHfLu4fKCiUYnEQ1ttpg0EeISWQSiag1p5VMEbGLuEz1pLCuWLaAO4cwwn4LkDZXEMkye8v8SIScTSuVb9dCBgNMoUQ8eyfi6KdIODRPccp0i0WHUuUJuBr8uTEkTBcMH7gzxv5WjBHRQKscz7u8TSRuCNdFx0pYFcGMjNV9jovl9UdWMTQAvqh2s8SQGjZIhIr1tCPeWRpJO8tben9GyHOHMWqni9b1PYCsALzNh9kQSgYToAQ2xlvh9EsKXNCJiqk0d6IADkSOtUc4xCOvJDtQN7nclj4ClJWIYOjzf7z2MFTwUQrMh6iCEcDYlFQ5ares7WaLSSJTjhv0c6HYOzVFwEu0tYVlSBuYC3sjqg0PnLYUETkxz2b4UMMeYFkEv6uTCbOFiJO8pgvl6IjTNLZMxwb5x7BZMdLXcXk6qOBcPBtMP3kvrv6MmJJIJWmqx3p5DWEvDKmHn2cFLaPKwZG8qjgh6RxLJZEIibe0x9MJGuEXbDr7uBYrHImTN5xroh7BwVLATUnxo4v2SOKjDSmWf0wYIuPBcFE6abji0UxWGIYNrue2p2YJAeOSiJn6nQFnMQpDM1mvag4TqXSFVTxmc9u1RPObWKoMx1jSGnUIeUH4xqzp6TuEARNYdbc9s8WFQyFFtMn9uOAyIOgZL7kyww8PiHGFCQixw5j7VQQrPXtAt5iMMkSNlKV6dobd8MtQEGWBdhl9v3RCSqFWiZd1hSNgHMfSV7");
            }
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Every caption comes from the matching property of CT.Current; the three seconds
            // labels share one string.
            var cTexts = CT.Current;
            this.Text = cTexts.Options;
            TabOptions.Text = cTexts.Options;
            TabFilters.Text = cTexts.Filters;
            LblLogin.Text = cTexts.Login;
            LblUsername.Text = cTexts.Username;
            LblPassword.Text = cTexts.Password;
            LblOptions.Text = cTexts.Options;
            IsSaveOnlyHasPhone.Text = cTexts.IsSaveOnlyHasPhone;
            LblInterval.Text = cTexts.Interval;
            LblIntervalList.Text = cTexts.GetList;
            LblIntervalNextPage.Text = cTexts.NextPage;
            LblIntervalDetail.Text = cTexts.GetDetail;
            LblSecond1.Text = cTexts.Seconds;
            LblSecond2.Text = cTexts.Seconds;
            LblSecond3.Text = cTexts.Seconds;
            LblFilterUrls.Text = cTexts.FilterBlockedUrls;
            BtnReset.Text = cTexts.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // Stays empty when the format or the initials are blank or an exception is thrown, so
            // the info label then shows only the caption part.
            var PhoneInitial = "";
            try
            {
                // Every '+' is removed and the cleaned text is what gets stored, so "+77" becomes
                // "77".
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("+", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is what StringHelper.GetBetween yields for the markers "%G0" and
                    // "D%".
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, "%G0", "D%");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Splitting keeps empty and space-padded entries, so with a prefix of
                        // "964", "77,78" gives "96477xx, 96478xx", "77," gives "96477xx, 964xx"
                        // and "77, 78" gives "96477xx, 964 78xx".
                        string[] phnInitials = FilterPhoneInitial.Text.Split(new[] { "," }, StringSplitOptions.None);
                        List<string> initials = new List<string>();
                        foreach (string phnInitial in phnInitials)
                        {
                            initials.Add(prefix + phnInitial + "xx");
                        }
                        PhoneInitial = string.Join(", ", initials);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; the info label below is still updated.
                App.Debug("Error in SetFilterPhoneInitial: " + ex.Message, "SetFilterPhoneInitial");
            }
            // Preview and caption are joined by a fixed separator string.
            FilterPhoneInitialInfo.Text = PhoneInitial + " ‌‌‌‌‍| " + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here, and only on an explicit
            // dispose, before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
