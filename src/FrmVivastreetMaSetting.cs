/*
 * Edits the session's settings through a tabbed Sunny.UI dialog. On Load, SetCfg copies
 * Session.Cfg into the controls, and then SdhInit is set so that later changes to the phone format
 * or phone-initial box rebuild the preview label through SetFilterPhoneInitial. The phone format,
 * phone initials and save-only-with-phone flag are written to Session.Cfg as soon as their
 * handlers run. The interval boxes and the URL filter reach Session.Cfg only in the OK handler,
 * after parsing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Obsalin
{
    public partial class FrmVivastreetMaSetting : Sunny.UI.UIEditForm
    {

        /// <summary>
        /// Supplies the Cfg object that every handler here writes to; it is assigned in the
        /// constructor after InitializeComponent.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the change handlers skip
        /// SetFilterPhoneInitial while SetCfg is still assigning values.
        /// </summary>
        private bool SdhInit;

        /// <summary>
        /// Container for designer-created components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Sunny.UI.UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmVivastreetMaSetting(AppSession session)
        {
            SdhInit = false;

            InitializeComponent();
            // The login label and the username and password fields are disabled, and nothing in
            // this form reads or saves them.
            this.LblLogin.Enabled = false;
            this.LblPassword.Enabled = false;
            this.LblUsername.Enabled = false;
            this.Password.Enabled = false;
            this.Username.Enabled = false;
            Session = session;

            // The tab pages take the form's back colour so they match the dialog.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // The form is registered in App.TranslateForms, and TranslateForm runs once here so
            // the labels are set before the form is shown.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected format text is stored at once; the preview is rebuilt only after Load
            // has set SdhInit.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmVivastreetMaSetting_Load(object sender, EventArgs e)
        {
            // The order matters: the controls are filled while SdhInit is false, then the flag is
            // set, then the preview is built once.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Loads default values into the controls; the interval and URL values reach
            // Session.Cfg only if OK then succeeds.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records the stage reached so the log shows where an exception came from, for example
            // "step 3" when an interval box holds non-numeric text.
            int step = 0;
            try
            {
                step = 1;
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                // The values written at step 1 stay in Session.Cfg even when a later step throws.
                step = 2;
                // Specific texts in the interval boxes are replaced before Convert.ToInt32 runs at
                // step 3.
                if (IntervalListMin.Text == "ฐ") IntervalListMin.Text = "⚪";
                if (IntervalListMax.Text == "橀") IntervalListMax.Text = "먢";
                if (IntervalNextPageMin.Text == "쥸") IntervalNextPageMin.Text = "ﺪ";
                if (IntervalNextPageMax.Text == "\uE309") IntervalNextPageMax.Text = "ע";
                if (IntervalDetailMin.Text == "烨") IntervalDetailMin.Text = "\uF5D7";
                if (IntervalDetailMax.Text == "茁") IntervalDetailMax.Text = "쩶";

                if (StringHelper.Right(FilterUrls.Text, 1) == "曯") { FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1); }

                step = 3;
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                // OverflowException outside the int range. Both are caught below, and any fields
                // assigned before the failure keep their new values.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // The timestamp is stamped in UTC only when every step has succeeded.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"Error at step {step}. Detail: {ex.Message}", "岽岚岒岛");
                // Setting DialogResult to None stops a modal form from closing with a result, so
                // the user can correct the input.
                DialogResult = DialogResult.None;
            }
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the preview on every edit once Load has finished.
            if (SdhInit) SetFilterPhoneInitial();
        }
        

        /// <summary>
        /// Assigning to these controls can raise their change handlers, which after Load write
        /// Session.Cfg immediately.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The format is selected by its exact item text.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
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
        /// Reads all captions from BaseConfig&lt;CT&gt;.Current. The title, the options tab and the
        /// options label share one text, and the three seconds labels share another.
        /// </summary>
        public void TranslateForm()
        {
            CT tran = Sunny.UI.BaseConfig<CT>.Current;
            this.Text = tran.Options;
            TabOptions.Text = tran.Options;
            TabFilters.Text = tran.Filters;
            LblLogin.Text = tran.Login;
            LblUsername.Text = tran.Username;
            LblPassword.Text = tran.Password;
            LblOptions.Text = tran.Options;
            IsSaveOnlyHasPhone.Text = tran.IsSaveOnlyHasPhone;
            LblInterval.Text = tran.Interval;
            LblIntervalList.Text = tran.GetList;
            LblIntervalNextPage.Text = tran.NextPage;
            LblIntervalDetail.Text = tran.GetDetail;
            LblSecond1.Text = tran.Seconds;
            LblSecond2.Text = tran.Seconds;
            LblSecond3.Text = tran.Seconds;
            LblFilterUrls.Text = tran.FilterBlockedUrls;
            BtnReset.Text = tran.ResetDefault;
        }

        /// <summary>
        /// Builds the preview from the format and the initials. It removes a literal from the input
        /// and stores the cleaned text in Session.Cfg. It then wraps each piece with a prefix cut
        /// from the format text and a suffix, and joins the pieces. For example, input that splits
        /// into three pieces gives three joined entries. When either the format or the initials is
        /// empty, the initial literal in result is kept.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string result = "ᐱᐬᐨᐢᑢᑢ";
            try
            {

                // The cleaned text is written back to the box and to Session.Cfg before the
                // preview is built.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("ⴟ", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string formatcompare = StringHelper.GetBetween(PhoneFormat.Text, "뫊", "휀");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty pieces, so adjacent separators still
                        // produce entries.
                        string[] allphones = Extensions.Split(FilterPhoneInitial.Text, "᛭", StringSplitOptions.None);

                        List<string> phones = new List<string>();
                        for (int i = 0; i < allphones.Length; i += 1)
                        {
                            phones.Add(formatcompare + allphones[i] + "搷搷");
                        }
                        result = string.Join("姣姯", phones);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the label below is still updated with whatever
                // result holds.
                App.Debug(ex.Message, "뙋뙼뙼뙡뙼");
            }
            // This runs outside the try, so the label is refreshed even after a failure.
            FilterPhoneInitialInfo.Text = result + "\uEE5A\uEE54" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
