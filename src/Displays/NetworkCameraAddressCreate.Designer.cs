using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using BraveBex.Commons;
using BraveBex.Controls;

namespace BraveBex.Displays
{
    public partial class NetworkCameraAddressCreate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkCameraAddressCreate));
            this.gdNetworkCamera = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdNetworkCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // gdNetworkCamera
            // 
            this.gdNetworkCamera.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdNetworkCamera.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this.gdNetworkCamera.AutoClipboard = true;
            this.gdNetworkCamera.ColumnInfo = "2501,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBl" +
    "ue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:" +
    "\"BackColor:AliceBlue;\";}\t";
            this.gdNetworkCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdNetworkCamera.Location = new System.Drawing.Point(0, 0);
            this.gdNetworkCamera.Name = "gdNetworkCamera";
            this.gdNetworkCamera.Rows.Count = 505;
            this.gdNetworkCamera.Rows.DefaultSize = 18;
            this.gdNetworkCamera.Rows.Fixed = 5;
            this.gdNetworkCamera.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdNetworkCamera.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdNetworkCamera.Size = new System.Drawing.Size(300, 300);
            this.gdNetworkCamera.StyleInfo = resources.GetString("gdNetworkCamera.StyleInfo");
            this.gdNetworkCamera.TabIndex = 4;
            // 
            // NetworkCameraAddressCreate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.gdNetworkCamera);
            this.Name = "NetworkCameraAddressCreate";
            this.Text = "NetworkCameraAddressBookCreateDisplay";
            ((System.ComponentModel.ISupportInitialize)(this.gdNetworkCamera)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private BraveBex.Controls.BaseGrid gdNetworkCamera;
    }
}
