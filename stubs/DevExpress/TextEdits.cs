// Stand-in for DevExpress: the text-like editors (TextEdit, ButtonEdit, SpinEdit, ComboBoxEdit, CheckedComboBoxEdit)
// built on TextBox, NumericUpDown and ComboBox. EditValue and EditValueChanged follow the control's own value.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Attach(this);
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Reads back Text, so a value set as a number or date comes back as a string. DevExpress
        /// returns the object that was set.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>A text box with the editor's buttons at its right edge; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Changed += (s, e) => ShowButtons();
        }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonPressed(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }

        private void ShowButtons()
        {
            buttonPanel.Controls.Clear();
            // Each button shows its Glyph as text in a label. In DevExpress, Glyph is an image,
            // and a button without one is drawn by its Kind.
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                // A label, not a Button: a 16 px high button shows no text under Mono.
                Label button = new Label { Text = editorButton.Glyph, Width = 22, Margin = Padding.Empty, BorderStyle = BorderStyle.FixedSingle, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Cursor = Cursors.Default };
                button.Click += (s, e) => OnButtonPressed(editorButton);
                buttonPanel.Controls.Add(button);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (Control c in buttonPanel.Controls) c.Height = ClientSize.Height;
        }
    }

    public class SpinEdit : NumericUpDown
    {
        // With MinValue and MaxValue both 0 the editor takes any value.
        private const decimal Unlimited = 1000000000000m;

        public SpinEdit()
        {
            Properties.Attach(this);
            Properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
            ValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Min(Maximum, Math.Max(Minimum, Convert.ToDecimal(value))); }
        }

        private void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            // Without limits the range is ±10^12, so larger values are clamped; for example, an
            // EditValue of 2e12 reads back as 1e12.
            decimal min = limited ? Properties.MinValue : -Unlimited, max = limited ? Properties.MaxValue : Unlimited;
            decimal value = Math.Min(max, Math.Max(min, Value));
            Minimum = -Unlimited;
            Maximum = Unlimited;
            Value = value;
            Minimum = min;
            Maximum = max;
            Increment = Properties.Increment;
            DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.Attach(this);
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            set { SelectedItem = value; if (SelectedItem == null) Text = Convert.ToString(value); }
        }
    }

    /// <summary>A read-only text of the checked items; its button drops down a checked list.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            BackColor = System.Drawing.SystemColors.Window;
            Properties.Items.Changed += () => Text = CheckedText();
        }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        private string CheckedText()
        {
            return string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false, Font = Font };
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item, item.CheckState);
            list.Size = new System.Drawing.Size(Math.Max(Width, 120), Math.Min(300, Math.Max(1, list.Items.Count) * list.ItemHeight + 6));
            list.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                Text = CheckedText();
            };
            ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) => dropDown.Dispose();
            dropDown.Show(this, 0, Height);
        }
    }
}
