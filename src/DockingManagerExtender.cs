/*
 * Docks the child controls of a chosen container into a Crownwood `DockingManager` once that
 * container's window handle exists. The setter methods record per-control options in a dictionary.
 * Setting `ContainerControl` hooks the handle events, so it and every option must be set before
 * the handle is created. On creation the manager is built, enabled children are turned into docked
 * content grouped by side, and a saved layout may be loaded. On destruction the layout is written
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Crownwood.Magic.Docking;

namespace DockingManagerExtender
{
    public class DockingManagerExtender : Component
    {
        private ContainerControl containerControl;
        private DockingManager dockingManager;
        /// <summary>
        /// Holds one entry per control that any setter was called for, created lazily by `Get`.
        /// Only entries whose control is a direct child of the container when the handle is created
        /// are used.
        /// </summary>
        private Dictionary<Control, Settings> settings = new Dictionary<Control, Settings>();

        public DockingManagerExtender(IContainer container)
        {
            // Adding itself to the container means the component is disposed together with that
            // container, typically the form's components.
            container.Add(this);
        }

        /// <summary>
        /// When true, the layout is read from `FileName` on handle creation, if the file exists,
        /// and written to it on handle destruction.
        /// </summary>
        public bool AutomaticStatePersistence { get; set; }

        public Control InnerControl { get; set; }

        public Control OuterControl { get; set; }

        public bool PlainTabBorder { get; set; }

        public Crownwood.Magic.Common.VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The setter is the only way the handle events get subscribed. Without it the manager is
        /// never built and nothing docks.
        /// </summary>
        public ContainerControl ContainerControl
        {
            set
            {
                this.containerControl = value;
                value.HandleCreated += this.OnHandleCreated;
                value.HandleDestroyed += this.OnHandleDestroyed;
            }
        }

        private string FileName
        {
            // The file name is the container's `Name` under the per-user local data folder, for
            // example `...\UserControlDockingExtended`. Containers with equal names share one
            // layout file.
            get { return Path.Combine(Application.LocalUserAppDataPath, this.containerControl.Name); }
        }

        public void SetADockingEnable(Control control, bool value)
        {
            this.Get(control).ADockingEnable = value;
        }

        public void SetCloseButton(Control control, bool value)
        {
            this.Get(control).CloseButton = value;
        }

        public void SetCloseOnHide(Control control, bool value)
        {
            this.Get(control).CloseOnHide = value;
        }

        public void SetDockingStyle(Control control, DockStyle value)
        {
            this.Get(control).DockingStyle = value;
        }

        public void SetFullTitle(Control control, string value)
        {
            this.Get(control).FullTitle = value;
        }

        public void SetIcon(Control control, Icon value)
        {
            this.Get(control).Icon = value;
        }

        public void SetTabbedMode(Control control, bool value)
        {
            this.Get(control).TabbedMode = value;
        }

        public void SetTitle(Control control, string value)
        {
            this.Get(control).Title = value;
        }

        /// <summary>
        /// Creating the entry on first use lets the setters be called in any order. It also stores
        /// the control so the content knows what it wraps.
        /// </summary>
        private Settings Get(Control control)
        {
            if (!this.settings.ContainsKey(control))
            {
                this.settings[control] = new Settings { Control = control };
            }
            return this.settings[control];
        }

        private void OnHandleCreated(object sender, EventArgs e)
        {
            // Unsubscribing first means a recreated handle does not build a second manager and
            // re-dock the controls.
            this.containerControl.HandleCreated -= this.OnHandleCreated;
            this.dockingManager = new DockingManager(this.containerControl, this.VisualStyle);
            this.dockingManager.InnerControl = this.InnerControl;
            this.dockingManager.OuterControl = this.OuterControl;
            this.dockingManager.PlainTabBorder = this.PlainTabBorder;
            Dictionary<DockStyle, WindowContent> windows = new Dictionary<DockStyle, WindowContent>();
            // The child list is copied because docking moves each control out of the container
            // into a tab page. Enumerating the live collection would fail once it changes.
            foreach (Control control in new ArrayList(this.containerControl.Controls))
            {
                Settings item;
                // Children with no settings, or with docking left disabled, stay where they are.
                if (this.settings.TryGetValue(control, out item) && item.ADockingEnable)
                {
                    // Tabbed content joins the window last created for the same side. Anything
                    // else opens a new window and becomes that side's target, so a left
                    // `propertyGrid1` followed by a tabbed left `box` gives one window with two
                    // tabs.
                    if (item.TabbedMode && windows.ContainsKey(item.DockingStyle))
                    {
                        this.dockingManager.AddContentToWindowContent(item, windows[item.DockingStyle]);
                    }
                    else
                    {
                        // The cast maps by number: `Top`=1→`DockTop`, `Bottom`=2, `Left`=3,
                        // `Right`=4, `None`=0→`Floating`. `Fill`=5 has no matching `State`.
                        windows[item.DockingStyle] = this.dockingManager.AddContentWithState(item, (State)item.DockingStyle);
                    }
                }
            }
            // Loading happens after all content is added so the saved sizes apply to the windows
            // just created. With no file yet, the default layout stays.
            if (this.AutomaticStatePersistence && File.Exists(this.FileName))
            {
                this.dockingManager.LoadConfigFromFile(this.FileName);
            }
        }

        private void OnHandleDestroyed(object sender, EventArgs e)
        {
            // Handle destruction happens when the form closes, so the layout is saved then.
            if (this.AutomaticStatePersistence)
            {
                this.dockingManager.SaveConfigToFile(this.FileName);
            }
        }

        /// <summary>
        /// Deriving from `Content` lets each entry be handed straight to the manager. The extra
        /// fields are read only in `OnHandleCreated`.
        /// </summary>
        private class Settings : Content
        {
            public bool ADockingEnable;
            public DockStyle DockingStyle;
            public bool TabbedMode;
        }
    }
}
