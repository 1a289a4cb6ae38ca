// Stand-in for the Crownwood Magic docking library: only the members this project calls.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Crownwood.Magic.Common
{
    public enum VisualStyle
    {
        IDE,
        Plain
    }
}

namespace Crownwood.Magic.Docking
{
    public enum State
    {
        Floating,
        DockTop,
        DockBottom,
        DockLeft,
        DockRight
    }

    public class Content
    {
        public Control Control;
        public string Title;
        public string FullTitle;
        public Icon Icon;
        public bool CloseButton;
        public bool CloseOnHide;
    }

    public class WindowContent : TabControl
    {
    }

    public class DockingManager
    {
        private ContainerControl container;
        private List<WindowContent> windows = new List<WindowContent>();
        public Control InnerControl;
        public Control OuterControl;
        public bool PlainTabBorder;

        /// <summary>
        /// This stub ignores the visual style, whereas the library's `DockingManager` draws its
        /// windows in the given style.
        /// </summary>
        public DockingManager(ContainerControl container, Common.VisualStyle style)
        {
            this.container = container;
        }

        public WindowContent AddContentWithState(Content content, State state)
        {
            WindowContent window = new WindowContent();
            window.Dock = (DockStyle)state;
            window.Size = content.Control.Size;
            this.AddContentToWindowContent(content, window);
            this.container.Controls.Add(window);
            this.windows.Add(window);
            return window;
        }

        public void AddContentToWindowContent(Content content, WindowContent window)
        {
            TabPage page = new TabPage(content.Title);
            content.Control.Dock = DockStyle.Fill;
            page.Controls.Add(content.Control);
            window.TabPages.Add(page);
        }

        /// <summary>
        /// This stub writes only one size per window, unlike the library, which saves its full
        /// layout as XML.
        /// </summary>
        public void SaveConfigToFile(string filename)
        {
            File.WriteAllLines(filename, this.windows.ConvertAll(w => new SizeConverter().ConvertToString(w.Size)));
        }

        public void LoadConfigFromFile(string filename)
        {
            string[] lines = File.ReadAllLines(filename);
            for (int i = 0; i < lines.Length; i++)
            {
                this.windows[i].Size = (Size)new SizeConverter().ConvertFromString(lines[i]);
            }
        }
    }
}
