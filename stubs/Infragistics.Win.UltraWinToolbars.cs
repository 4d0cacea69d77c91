// Stand-in for the Infragistics toolbars manager (Infragistics.Win.UltraWinToolbars), which is not
// to be had here. Only the members that the project's files call, built on System.Windows.Forms:
// the tools are kept by key and shown as a drop-down menu.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public enum StateButtonMenuDisplayStyle { Default, AlwaysShowCheckOnMenus }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class SharedProps
    {
        public string Caption;
        public string CustomizerCaption;
    }

    public class InstanceProps
    {
        public int Width;
    }

    public abstract class ToolBase
    {
        public readonly SharedProps SharedProps = new SharedProps();
        public readonly InstanceProps InstanceProps = new InstanceProps();

        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public SharedProps SharedPropsInternal
        {
            get { return SharedProps; }
        }

        /// <summary>The manager whose root tools hold this tool.</summary>
        internal UltraToolbarsManager Manager;
    }

    /// <summary>
    /// The manager's tools, or the tools of a popup menu. A tool in a popup stands for the
    /// manager's tool of the same key.
    /// </summary>
    public class ToolsCollection : Collection<ToolBase>
    {
        private readonly UltraToolbarsManager manager;
        private readonly PopupMenuTool popup;

        internal ToolsCollection(UltraToolbarsManager manager, PopupMenuTool popup)
        {
            this.manager = manager;
            this.popup = popup;
        }

        public ToolBase this[string key]
        {
            get
            {
                foreach (ToolBase tool in this)
                {
                    if (tool.Key == key) return tool;
                }
                throw new KeyNotFoundException("Tool '" + key + "' not found.");
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) Add(tool);
        }

        public ToolBase InsertTool(int index, string key)
        {
            ToolBase tool = popup.Manager.Tools[key];
            Insert(index, tool);
            return tool;
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            if (manager != null) item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public readonly ToolsCollection Tools;

        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(null, this);
        }
    }

    public class StateButtonTool : ToolBase
    {
        public StateButtonMenuDisplayStyle MenuDisplayStyle;
        public string OptionSetKey;

        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
            OptionSetKey = optionSetKey;
        }

        /// <summary>Whether the tool is its option set's selected tool.</summary>
        public bool Checked
        {
            get { return Manager.OptionSets[OptionSetKey].SelectedTool == this; }
        }
    }

    public class ComboBoxTool : ToolBase
    {
        public ValueList ValueList = new ValueList();
        public object Value;

        public ComboBoxTool(string key) : base(key)
        {
        }

        /// <summary>The item of the value list whose data value is Value, or null.</summary>
        public ValueListItem SelectedItem
        {
            get { return ValueList.FindByDataValue(Value); }
        }
    }

    /// <summary>State buttons that exclude each other: at most one is selected.</summary>
    public class OptionSet
    {
        private StateButtonTool selectedTool;

        public OptionSet(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        internal UltraToolbarsManager Manager;

        /// <summary>
        /// Setting it checks the tool, unchecks the one before, and raises ToolClick with the new
        /// tool, or with the old one when the set is cleared.
        /// </summary>
        public StateButtonTool SelectedTool
        {
            get { return selectedTool; }
            set
            {
                StateButtonTool clicked = value ?? selectedTool;
                selectedTool = value;
                if (clicked != null) Manager.OnToolClick(clicked);
            }
        }
    }

    public class OptionSetsCollection : Collection<OptionSet>
    {
        private readonly UltraToolbarsManager manager;

        internal OptionSetsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public OptionSet this[string key]
        {
            get
            {
                foreach (OptionSet optionSet in this)
                {
                    if (optionSet.Key == key) return optionSet;
                }
                throw new KeyNotFoundException("Option set '" + key + "' not found.");
            }
        }

        protected override void InsertItem(int index, OptionSet item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public readonly ToolsCollection Tools;
        public readonly OptionSetsCollection OptionSets;
        public int DesignerFlags;
        public Control DockWithinContainer;
        public int ShowFullMenusDelay;

        public UltraToolbarsManager(IContainer container)
        {
            Tools = new ToolsCollection(this, null);
            OptionSets = new OptionSetsCollection(this);
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool));
        }

        /// <summary>
        /// The popup menu of the given key as a menu: a state button is a checkable item that
        /// selects or clears it in its option set, a combo box a list of its items whose choice
        /// sets its value.
        /// </summary>
        public ContextMenuStrip CreatePopupMenu(string popupKey)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase instance in ((PopupMenuTool)Tools[popupKey]).Tools)
            {
                ToolBase tool = Tools[instance.Key];
                ToolStripMenuItem menuItem = new ToolStripMenuItem(tool.SharedProps.Caption ?? tool.Key);
                menu.Items.Add(menuItem);
                if (tool is ComboBoxTool)
                {
                    ComboBoxTool combo = (ComboBoxTool)tool;
                    foreach (ValueListItem item in combo.ValueList.ValueListItems)
                    {
                        ToolStripMenuItem choice = new ToolStripMenuItem(item.DisplayText);
                        choice.Checked = item == combo.SelectedItem;
                        object dataValue = item.DataValue;
                        choice.Click += delegate { combo.Value = dataValue; };
                        menuItem.DropDownItems.Add(choice);
                    }
                }
                else if (tool is StateButtonTool)
                {
                    StateButtonTool button = (StateButtonTool)tool;
                    menuItem.Checked = button.Checked;
                    menuItem.Click += delegate { OptionSets[button.OptionSetKey].SelectedTool = button.Checked ? null : button; };
                }
            }
            return menu;
        }
    }

    /// <summary>The area a toolbar docks in; the stand-in shows no toolbars.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public DockedPosition DockedPosition;
        public UltraToolbarsManager ToolbarsManager;
    }
}
