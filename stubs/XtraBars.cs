// Stand-in for DevExpress XtraBars and its Ribbon: the ribbon is shown with WinForms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars {
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs {
    }

    public enum BarButtonStyle { Default, DropDown }

    public class BarItem : Component {
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() {
            if(ItemClick != null) ItemClick(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize {
        public PopupMenu(IContainer container) {
            container.Add(this);
        }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }

        public void BeginInit() {
        }

        public void EndInit() {
        }
    }
}

namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonControlStyle { Default, Office2010 }

    public class ApplicationMenu : PopupMenu {
        public ApplicationMenu(IContainer container) : base(container) {
        }
    }

    public class RibbonQuickAccessToolbar {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPage : Component {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup : Component {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }
        public string Text { get; set; }
    }

    public class RibbonStatusBar : StatusStrip {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraForm {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize {
        public RibbonControl() {
            Dock = DockStyle.Top;
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonPage SelectedPage { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        public void BeginInit() {
        }

        // Builds the ribbon's strips: the application button and the toolbar above the pages and their groups.
        public void EndInit() {
            TabControl pages = new TabControl { Dock = DockStyle.Fill };
            foreach(RibbonPage page in Pages) {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach(RibbonPageGroup group in page.Groups) {
                    GroupBox box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    ToolStrip strip = new ToolStrip { Dock = DockStyle.None, Location = new Point(3, 16), GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                    group.ItemLinks.ForEach(item => strip.Items.Add(Button(item, true, false)));
                    box.Controls.Add(strip);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                pages.TabPages.Add(tab);
                if(page == SelectedPage) pages.SelectedTab = tab;
            }
            ToolStrip toolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            ToolStripDropDownButton application = new ToolStripDropDownButton(ApplicationButtonText);
            ((PopupMenu)ApplicationButtonDropDownControl).ItemLinks.ForEach(item => application.DropDownItems.Add(Button(item, false, true)));
            toolbar.Items.Add(application);
            Toolbar.ItemLinks.ForEach(item => toolbar.Items.Add(Button(item, false, false)));
            Controls.Add(pages);
            Controls.Add(toolbar);
        }

        static ToolStripItem Button(BarItem item, bool large, bool inMenu) {
            BarButtonItem button = item as BarButtonItem;
            ToolStripItem result;
            if(button != null && button.ButtonStyle == BarButtonStyle.DropDown) {
                ToolStripSplitButton split = new ToolStripSplitButton();
                button.DropDownControl.ItemLinks.ForEach(link => split.DropDownItems.Add(Button(link, false, true)));
                split.ButtonClick += (s, e) => item.PerformClick();
                result = split;
            } else {
                result = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                result.Click += (s, e) => item.PerformClick();
            }
            result.Text = item.Caption;
            result.Image = large ? item.LargeGlyph : item.Glyph;
            if(large) result.TextImageRelation = TextImageRelation.ImageAboveText;
            return result;
        }
    }
}
