// Stands in for DevExpress.XtraEditors (XtraForm, editors, buttons, labels, groups, message box) on plain System.Windows.Forms controls.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private bool _loaded;

        /// <summary>Load comes once, as on Windows; Mono raises it again when a form whose handle was recreated (ShowInTaskbar) is shown.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (_loaded)
                return;
            _loaded = true;
            base.OnLoad(e);
        }

        private Size _resizedSize;
        private FormWindowState _resizedWindowState;

        /// <summary>Resize comes when size or window state change, as on Windows; Mono raises it also each time the window is shown.</summary>
        protected override void OnResize(EventArgs e)
        {
            if (Size == _resizedSize && WindowState == _resizedWindowState)
                return;
            _resizedSize = Size;
            _resizedWindowState = WindowState;
            base.OnResize(e);
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    /// <summary>Edits a TimeSpan as its text, e.g. "00:05:00".</summary>
    public class TimeEdit : TextEdit
    {
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>Whole numbers without limits, as the DevExpress spin editor has by default.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class GroupControl : GroupBox
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItemTextEdit
    {
        private readonly TextBox _textBox;

        internal RepositoryItemTextEdit(TextBox textBox)
        {
            _textBox = textBox;
        }

        public char PasswordChar
        {
            get { return _textBox.PasswordChar; }
            set { _textBox.PasswordChar = value; }
        }
    }

    /// <summary>An editor for grid cells; the grid here edits every cell as text.</summary>
    public class RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBox _comboBox;

        public RepositoryItemComboBox() : this(new ComboBox())
        {
        }

        internal RepositoryItemComboBox(ComboBox comboBox)
        {
            _comboBox = comboBox;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return _comboBox.Items; }
        }

        /// <summary>DisableTextEditor lets the user only pick one of the items.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return _comboBox.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { _comboBox.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }
}

namespace DevExpress.XtraTab
{
    using DevExpress.Utils;

    public class XtraTabControl : TabControl
    {
        /// <summary>True puts the tab headers in rows stretched to the control's width, so each header stays in view.</summary>
        public DefaultBoolean MultiLine
        {
            get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; }
            set
            {
                Multiline = value == DefaultBoolean.True;
                SizeMode = Multiline ? TabSizeMode.FillToRight : TabSizeMode.Normal;
            }
        }
    }

    public class XtraTabPage : TabPage
    {
    }
}
