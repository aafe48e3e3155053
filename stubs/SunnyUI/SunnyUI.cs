/*
 * Stand-in for the SunnyUI control set, which no registry here serves: only the types that the
 * library uses, each built on the matching Windows Forms class.
 */
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A dialog with an OK and a Cancel button in a bar at its bottom.</summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK" };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
        private DialogResult result;

        /// <summary>
        /// OK's result, given once all of OK's Click handlers have run, so that one of them can keep
        /// the dialog open by setting None, as Windows allows (Mono closes a dialog at once).
        /// </summary>
        public new DialogResult DialogResult
        {
            get => base.DialogResult;
            set => result = value;
        }

        public UIEditForm()
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btnCancel);
            bar.Controls.Add(btnOK);
            Controls.Add(bar);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += (sender, e) => result = DialogResult.OK;
        }

        protected override void OnLoad(EventArgs e)
        {
            btnOK.Click += (sender, args) => base.DialogResult = result;
            base.OnLoad(e);
        }
    }

    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    /// <summary>Gives one shared instance of a settings class, made on first use.</summary>
    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        public static TConfig Current => current ?? (current = new TConfig());
    }
}
