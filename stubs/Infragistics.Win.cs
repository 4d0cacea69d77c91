// Stand-in for the Infragistics WinForms library (Infragistics.Win), which is not to be had here.
// Only the members that the project's files call, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum Alpha { Default, Opaque }

    public enum HAlign { Default, Left }

    public enum VAlign { Default, Middle }

    public enum UIElementButtonStyle { Default, WindowsVista, FlatBorderless }

    public enum DefaultableBoolean { Default, True, False }

    public enum HeaderStyle { Default, WindowsXPCommand }

    public class FontData
    {
        public string Name;
        public float SizeInPoints;
    }

    /// <summary>The look of a control or cell; the stand-in keeps the values only.</summary>
    public class Appearance
    {
        public object Image;
        public Alpha ImageAlpha;
        public HAlign ImageHAlign;
        public VAlign ImageVAlign;
        public Color BackColor;
        public string TextHAlignAsString;
        public readonly FontData FontData = new FontData();
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; private set; }

        public string DisplayText { get; private set; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
    }

    /// <summary>Pairs of a data value and the text that stands for it.</summary>
    public class ValueList
    {
        public readonly ValueListItemsCollection ValueListItems = new ValueListItemsCollection();

        public ValueList()
        {
        }

        public ValueList(int key)
        {
        }

        public string Key { get; internal set; }

        /// <summary>The item whose data value equals the value, or null.</summary>
        public ValueListItem FindByDataValue(object value)
        {
            return ValueListItems.Find(item => Equals(item.DataValue, value));
        }
    }

    public class ValueListsCollection : List<ValueList>
    {
        public ValueList this[string key]
        {
            get { return Find(list => list.Key == key); }
        }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList();
            list.Key = key;
            Add(list);
            return list;
        }
    }
}
