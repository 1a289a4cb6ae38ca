namespace DockingManagerExtenderDemo
{
    public class UserControlDockingExtended : System.Windows.Forms.UserControl
    {
        private DockingManagerExtender.DockingManagerExtender dockingManagerExtender;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components;

        public UserControlDockingExtended()
        {
            InitializeComponent();
        }

        public DockingManagerExtender.DockingManagerExtender DockingManager
        {
            get { return this.dockingManagerExtender;  }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockingManagerExtender = new DockingManagerExtender.DockingManagerExtender(this.components);
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // dockingManagerExtender
            // 
            this.dockingManagerExtender.AutomaticStatePersistence = true;
            this.dockingManagerExtender.ContainerControl = this;
            this.dockingManagerExtender.InnerControl = null;
            this.dockingManagerExtender.OuterControl = null;
            this.dockingManagerExtender.PlainTabBorder = false;
            this.dockingManagerExtender.VisualStyle = Crownwood.Magic.Common.VisualStyle.IDE;
            // 
            // propertyGrid1
            // 
            this.dockingManagerExtender.SetADockingEnable(this.propertyGrid1, true);
            this.dockingManagerExtender.SetCloseButton(this.propertyGrid1, true);
            this.dockingManagerExtender.SetCloseOnHide(this.propertyGrid1, false);
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.dockingManagerExtender.SetDockingStyle(this.propertyGrid1, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender.SetFullTitle(this.propertyGrid1, "propertyGrid1");
            this.dockingManagerExtender.SetIcon(this.propertyGrid1, null);
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(8, 8);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(80, 184);
            this.dockingManagerExtender.SetTabbedMode(this.propertyGrid1, false);
            this.propertyGrid1.TabIndex = 4;
            this.propertyGrid1.Text = "propertyGrid1";
            this.dockingManagerExtender.SetTitle(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.dockingManagerExtender.SetADockingEnable(this.panel1, true);
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.dockingManagerExtender.SetCloseButton(this.panel1, true);
            this.dockingManagerExtender.SetCloseOnHide(this.panel1, false);
            this.dockingManagerExtender.SetDockingStyle(this.panel1, System.Windows.Forms.DockStyle.Right);
            this.dockingManagerExtender.SetFullTitle(this.panel1, "panel1");
            this.dockingManagerExtender.SetIcon(this.panel1, null);
            this.panel1.Location = new System.Drawing.Point(96, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(48, 72);
            this.dockingManagerExtender.SetTabbedMode(this.panel1, false);
            this.panel1.TabIndex = 5;
            this.dockingManagerExtender.SetTitle(this.panel1, "panel1");
            // 
            // UserControlDockingExtended
            // 
            this.dockingManagerExtender.SetADockingEnable(this, false);
            this.dockingManagerExtender.SetCloseButton(this, false);
            this.dockingManagerExtender.SetCloseOnHide(this, false);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.propertyGrid1);
            this.dockingManagerExtender.SetDockingStyle(this, System.Windows.Forms.DockStyle.Left);
            this.dockingManagerExtender.SetFullTitle(this, "UserControlDockingExtended");
            this.dockingManagerExtender.SetIcon(this, null);
            this.Name = "UserControlDockingExtended";
            this.Size = new System.Drawing.Size(160, 208);
            this.dockingManagerExtender.SetTabbedMode(this, true);
            this.dockingManagerExtender.SetTitle(this, "UserControlDockingExtended");
            this.ResumeLayout(false);
        }
    }
}
