// Stand-in for DevExpress: DevExpress.XtraEditors.Repository - the "Properties" objects of the editors. Each keeps
// the settings the designers set; an editor that owns one applies them to its Windows Forms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private AppearanceObject appearance;

        /// <summary>The editor control these properties belong to; null for a free-standing item.</summary>
        internal Control Owner { get; private set; }
        /// <summary>Raised when a setting that the owner shows has changed.</summary>
        internal event EventHandler Changed;

        internal void Attach(Control owner) { Owner = owner; }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(Owner)); } }
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        /// <summary>
        /// Each item gets its own look-and-feel that nothing reads, so skin settings put on it
        /// change nothing.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;

        /// <summary>
        /// Nothing in the editors reads the mask, so it does not limit input.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// NullValuePrompt and NullValuePromptShowForEmptyValue are stored only, so an empty editor
        /// shows no grey prompt as it would in DevExpress.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        /// <summary>
        /// Stored only: TextEdit raises EditValueChanged on every text change, as in DevExpress's
        /// Default mode, even when Buffered is set.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; if (Owner is TextBox box) box.PasswordChar = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed = OnChanged; }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private ComboBoxItemCollection items;

        public ComboBoxItemCollection Items
        {
            get { return items ?? (items = new ComboBoxItemCollection(Owner is ComboBox box ? (IList)box.Items : new ArrayList())); }
        }
        /// <summary>
        /// ImmediatePopup is stored only.
        /// </summary>
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal maxValue, minValue, increment = 1;
        private bool isFloatValue = true;

        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnChanged(); } }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed = OnChanged; }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    public class RepositoryItemImageEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; }
    }

    public class RepositoryItemRatingControl : RepositoryItem { }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private BorderStyles borderStyle;
        private PictureSizeMode sizeMode;

        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnChanged(); } }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        /// <summary>
        /// Stored only, as is ZoomAccelerationFactor.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        private HorzAlignment glyphAlignment;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (Owner != null) Owner.Text = value; }
        }

        public HorzAlignment GlyphAlignment
        {
            get { return glyphAlignment; }
            set
            {
                glyphAlignment = value;
                if (Owner is CheckBox box) box.CheckAlign = value == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private ProgressKind progressKind;
        private Color startColor, endColor;

        public ProgressKind ProgressKind { get { return progressKind; } set { progressKind = value; OnChanged(); } }
        public Color StartColor { get { return startColor; } set { startColor = value; OnChanged(); } }
        public Color EndColor { get { return endColor; } set { endColor = value; OnChanged(); } }
        /// <summary>
        /// ShowTitle and TextOrientation are stored only.
        /// </summary>
        public bool ShowTitle { get; set; }
        public TextOrientation TextOrientation { get; set; }
    }
}
