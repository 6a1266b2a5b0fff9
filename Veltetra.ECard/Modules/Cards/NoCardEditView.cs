/*
 * A WinForms user control that fills its whole area with the readcard image from Resource, shown
 * zoomed, read-only and borderless, with the image's menu turned off.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Veltetra.ECard.Core;

namespace Veltetra.ECard.Modules.Cards
{
    public class NoCardEditView : XtraUserControl
    {
        private IContainer components;
        private PictureEdit loadShowImage;

        public NoCardEditView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no designer components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.loadShowImage = new PictureEdit();
            ((ISupportInitialize)this.loadShowImage.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // loadShowImage
            // 
            this.loadShowImage.Dock = DockStyle.Fill;
            this.loadShowImage.EditValue = Resource.readcard;
            this.loadShowImage.Location = new Point(0, 0);
            this.loadShowImage.Name = "loadShowImage";
            this.loadShowImage.Properties.BorderStyle = BorderStyles.NoBorder;
            this.loadShowImage.Properties.ReadOnly = true;
            this.loadShowImage.Properties.ShowMenu = false;
            this.loadShowImage.Properties.SizeMode = PictureSizeMode.Zoom;
            this.loadShowImage.Size = new Size(801, 558);
            this.loadShowImage.TabIndex = 1;
            // 
            // NoCardEditView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.loadShowImage);
            this.Name = "NoCardEditView";
            this.Size = new Size(801, 558);
            ((ISupportInitialize)this.loadShowImage.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
