// Stand-in for DevExpress: DevExpress.XtraEditors.Controls and .Mask - editor buttons, item collections, events and
// the enums the designers set. Collections tell their editor when they change so it can show the new items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Ellipsis, Combo, DropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, UltraFlat }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum ProgressKind { Horizontal, Vertical }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }

        /// <summary>Text shown on the stand-in's button for this kind.</summary>
        internal string Glyph
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "v";
                    case ButtonPredefines.Close: return "x";
                    default: return "...";
                }
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A list that calls back its owner after every change.</summary>
    public class NotifyingList<T> : IEnumerable<T>
    {
        protected readonly List<T> items = new List<T>();
        internal Action Changed;

        public int Count { get { return items.Count; } }
        public T this[int index] { get { return items[index]; } }
        public void Add(T item) { items.Add(item); Changed?.Invoke(); }
        public void AddRange(T[] range) { items.AddRange(range); Changed?.Invoke(); }
        public void Clear() { items.Clear(); Changed?.Invoke(); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
        internal void Notify() { Changed?.Invoke(); }
    }

    public class EditorButtonCollection : NotifyingList<EditorButton> { }

    public class RadioGroupItem
    {
        private string description;
        internal RadioGroupItemCollection Owner;

        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }

        public object Value { get; set; }
        public string Description
        {
            get { return description; }
            set { description = value; Owner?.Notify(); }
        }
    }

    public class RadioGroupItemCollection : NotifyingList<RadioGroupItem>
    {
        public new void AddRange(RadioGroupItem[] range)
        {
            foreach (RadioGroupItem item in range) item.Owner = this;
            base.AddRange(range);
        }
    }

    /// <summary>The combo box's own item list (or a plain list for an editor that is not on screen).</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly IList target;

        internal ComboBoxItemCollection(IList target) { this.target = target; }

        public int Count { get { return target.Count; } }
        public object this[int index] { get { return target[index]; } }
        public int Add(object item) { return target.Add(item); }
        public void AddRange(object[] range) { foreach (object o in range) target.Add(o); }
        public void Clear() { target.Clear(); }
        public IEnumerator GetEnumerator() { return target.GetEnumerator(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) { Value = value; }

        public object Value { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : NotifyingList<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx, Regular, Simple }

    /// <summary>Mask settings are kept; the stand-in's editors do not enforce them.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
    }
}
