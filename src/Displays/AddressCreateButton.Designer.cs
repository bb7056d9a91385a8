using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Displays
{

    partial class AddressCreateButton : ChildDisplay
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnInter;
        private System.Windows.Forms.Button btnNetwork;

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btnInter = new System.Windows.Forms.Button();
            this.btnNetwork = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //btnInter
            //
            this.btnInter.AutoSize = true;
            this.btnInter.Location = new System.Drawing.Point(88, 40);
            this.btnInter.Name = "btnInter";
            this.btnInter.Size = new System.Drawing.Size(141, 23);
            this.btnInter.TabIndex = 0;
            this.btnInter.Text = "ｲﾝﾀｰﾎﾝﾘｽﾄの作成";
            this.btnInter.UseVisualStyleBackColor = true;
            //
            //btnNetwork
            //
            this.btnNetwork.AutoSize = true;
            this.btnNetwork.Location = new System.Drawing.Point(88, 82);
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Size = new System.Drawing.Size(141, 23);
            this.btnNetwork.TabIndex = 1;
            this.btnNetwork.Text = "ﾈｯﾄﾜｰｸｶﾒﾗﾘｽﾄの作成";
            this.btnNetwork.UseVisualStyleBackColor = true;
            //
            //AddressCreateButton
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 175);
            this.Controls.Add(this.btnNetwork);
            this.Controls.Add(this.btnInter);
            this.Name = "AddressCreateButton";
            this.Text = "AddressCreateButton";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
