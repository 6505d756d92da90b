/*
 * A fixed-size box with the logo and product texts from the resources; its one OK button is both
 * the accept and the cancel button, so Enter and Esc both act as OK.
 */
using System.Windows.Forms;

namespace CWTBMUI
{
    /// <summary>
    /// Shows the logo and the product and version texts of the resources.
    /// </summary>
    internal class AboutDialog : Form
    {
        private PictureBox m_LogoPictureBox;
        private Label m_AboutLabel;
        private Label m_CamLabel;
        private Button m_OKBtn;

        public AboutDialog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            m_LogoPictureBox = new PictureBox();
            m_AboutLabel = new Label();
            m_CamLabel = new Label();
            m_OKBtn = new Button();
            SuspendLayout();
            // 
            // m_LogoPictureBox
            // 
            m_LogoPictureBox.Image = Properties.Resources.SW_Logo;
            m_LogoPictureBox.Location = new System.Drawing.Point(12, 12);
            m_LogoPictureBox.Name = "m_LogoPictureBox";
            m_LogoPictureBox.Size = new System.Drawing.Size(64, 64);
            m_LogoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // m_AboutLabel
            // 
            m_AboutLabel.Location = new System.Drawing.Point(90, 12);
            m_AboutLabel.Name = "m_AboutLabel";
            m_AboutLabel.Size = new System.Drawing.Size(220, 40);
            m_AboutLabel.Text = Properties.Resources.STR_ABOUT_LABEL_SW;
            // 
            // m_CamLabel
            // 
            m_CamLabel.Location = new System.Drawing.Point(90, 56);
            m_CamLabel.Name = "m_CamLabel";
            m_CamLabel.Size = new System.Drawing.Size(220, 20);
            m_CamLabel.Text = Properties.Resources.STR_CW_CAM;
            // 
            // m_OKBtn
            // 
            m_OKBtn.DialogResult = DialogResult.OK;
            m_OKBtn.Location = new System.Drawing.Point(235, 90);
            m_OKBtn.Name = "m_OKBtn";
            m_OKBtn.Size = new System.Drawing.Size(75, 23);
            m_OKBtn.TabIndex = 0;
            m_OKBtn.Text = "OK";
            // 
            // AboutDialog
            // 
            AcceptButton = m_OKBtn;
            CancelButton = m_OKBtn;
            ClientSize = new System.Drawing.Size(322, 125);
            Controls.Add(m_LogoPictureBox);
            Controls.Add(m_AboutLabel);
            Controls.Add(m_CamLabel);
            Controls.Add(m_OKBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Properties.Resources.SW_icon;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About";
            ResumeLayout(false);
        }
    }
}
