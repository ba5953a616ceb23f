/*
 * Shows an About dialog with the program's name and version, clickable contact links, read-only
 * licence text, and a button that opens a window of environment details. InitializeComponent
 * builds the controls and wires the events. About_Load then replaces the placeholder texts, so the
 * labels and link offsets only hold after both have run. btnSystemInfor_Click builds a new window
 * in code on each click, fills it from generateSystemInfor and shows it modally. One HelpProvider
 * attaches context help strings to most controls.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;

namespace MiroFen.ClearVSSInformation.AboutMe
{
	/// <summary>
	/// Description：关于信息
	/// </summary>
	public class About : Form
	{
        private Panel panel2;
        private Panel panel1;
        private Label lblAnnouncement;
        private PictureBox picBoxProductInfor;
        private Label lblProgramTittle;
        private GroupBox grpAnnounce;
        private Label lblProgramVersion;
        private Button btnOK;
        private Button btnSystemInfor;
		private Panel panel3;
		private TextBox txtPublicInformation;
        private LinkLabel hypLinks;
        private HelpProvider helpProvider1;
        private System.ComponentModel.IContainer components; 
		
		#region 代码
		public About()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so it stays null and only the base
			// disposal runs; the check keeps Dispose from throwing.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
        
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Layout is suspended on the form and each container while sizes and positions are set,
		/// then resumed once at the end. Texts such as lblProgramVersion and hypLinks are
		/// placeholders overwritten in About_Load. A help string only pops up where ShowHelp is
		/// true for that control. The form's help button that reaches it is only displayed because
		/// MaximizeBox and MinimizeBox are both false.
		/// </summary>
		private void InitializeComponent() 
		{
            ResourceManager resources = new ResourceManager(typeof(About));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblProgramVersion = new System.Windows.Forms.Label();
            this.lblProgramTittle = new System.Windows.Forms.Label();
            this.picBoxProductInfor = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAnnouncement = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpAnnounce = new System.Windows.Forms.GroupBox();
            this.hypLinks = new System.Windows.Forms.LinkLabel();
            this.btnSystemInfor = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPublicInformation = new System.Windows.Forms.TextBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpAnnounce.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblProgramVersion);
            this.panel2.Controls.Add(this.lblProgramTittle);
            this.helpProvider1.SetHelpString(this.panel2, "本工具的相关信息");
            this.panel2.Location = new System.Drawing.Point(81, 3);
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, true);
            this.panel2.Size = new System.Drawing.Size(120, 69);
            this.panel2.TabIndex = 8;
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.AutoSize = true;
            this.lblProgramVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpString(this.lblProgramVersion, "程序版本号");
            this.lblProgramVersion.Location = new System.Drawing.Point(3, 39);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.helpProvider1.SetShowHelp(this.lblProgramVersion, true);
            this.lblProgramVersion.Size = new System.Drawing.Size(98, 16);
            this.lblProgramVersion.TabIndex = 1;
            this.lblProgramVersion.Text = "lblProgramVersion";
            // 
            // lblProgramTittle
            // 
            this.lblProgramTittle.AutoSize = true;
            this.lblProgramTittle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpString(this.lblProgramTittle, "程序名");
            this.lblProgramTittle.Location = new System.Drawing.Point(3, 9);
            this.lblProgramTittle.Name = "lblProgramTittle";
            this.helpProvider1.SetShowHelp(this.lblProgramTittle, true);
            this.lblProgramTittle.Size = new System.Drawing.Size(84, 16);
            this.lblProgramTittle.TabIndex = 0;
            this.lblProgramTittle.Text = "lblProgramTittle";
            // 
            // picBoxProductInfor
            // 
            this.picBoxProductInfor.BackColor = System.Drawing.Color.Transparent;
            this.picBoxProductInfor.Image = (Image)resources.GetObject("picBoxProductInfor.Image");
            this.picBoxProductInfor.Location = new System.Drawing.Point(6, 3);
            this.picBoxProductInfor.Name = "picBoxProductInfor";
            this.picBoxProductInfor.Size = new System.Drawing.Size(70, 70);
            this.picBoxProductInfor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxProductInfor.TabIndex = 7;
            this.picBoxProductInfor.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblAnnouncement);
            this.helpProvider1.SetHelpString(this.panel1, "软件授权许可");
            this.panel1.Location = new System.Drawing.Point(3, 267);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(354, 57);
            this.panel1.TabIndex = 6;
            // 
            // lblAnnouncement
            // 
            this.lblAnnouncement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider1.SetHelpString(this.lblAnnouncement, "软件授权许可");
            this.lblAnnouncement.Location = new System.Drawing.Point(6, 3);
            this.lblAnnouncement.Name = "lblAnnouncement";
            this.helpProvider1.SetShowHelp(this.lblAnnouncement, false);
            this.lblAnnouncement.Size = new System.Drawing.Size(342, 48);
            this.lblAnnouncement.TabIndex = 0;
            this.lblAnnouncement.Text = "警告: 本计算机程序受版权法和国际条约保护。如未经授权而擅自复制或传播本程序(或其中任何部分)，将受到严厉的民事及刑事制裁，并将在法律许可的范围内受到最大程度的起诉。";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.helpProvider1.SetHelpString(this.btnOK, "确认并返回");
            this.btnOK.Location = new System.Drawing.Point(360, 297);
            this.btnOK.Name = "btnOK";
            this.helpProvider1.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(114, 27);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpAnnounce
            // 
            this.grpAnnounce.Controls.Add(this.hypLinks);
            this.grpAnnounce.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.helpProvider1.SetHelpString(this.grpAnnounce, "工具开发者的联系方式");
            this.grpAnnounce.Location = new System.Drawing.Point(222, 0);
            this.grpAnnounce.Name = "grpAnnounce";
            this.helpProvider1.SetShowHelp(this.grpAnnounce, true);
            this.grpAnnounce.Size = new System.Drawing.Size(252, 75);
            this.grpAnnounce.TabIndex = 10;
            this.grpAnnounce.TabStop = false;
            this.grpAnnounce.Text = "同我联系";
            // 
            // hypLinks
            // 
            this.hypLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hypLinks.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.helpProvider1.SetHelpString(this.hypLinks, "工具开发者的联系方式");
            this.hypLinks.Location = new System.Drawing.Point(3, 16);
            this.hypLinks.Name = "hypLinks";
            this.helpProvider1.SetShowHelp(this.hypLinks, true);
            this.hypLinks.Size = new System.Drawing.Size(246, 56);
            this.hypLinks.TabIndex = 1;
            this.hypLinks.TabStop = true;
            this.hypLinks.Text = "hypLinks";
            this.hypLinks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hypLinks_LinkClicked);
            // 
            // btnSystemInfor
            // 
            this.btnSystemInfor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.helpProvider1.SetHelpString(this.btnSystemInfor, "显示系统信息");
            this.btnSystemInfor.Location = new System.Drawing.Point(360, 267);
            this.btnSystemInfor.Name = "btnSystemInfor";
            this.helpProvider1.SetShowHelp(this.btnSystemInfor, true);
            this.btnSystemInfor.Size = new System.Drawing.Size(114, 27);
            this.btnSystemInfor.TabIndex = 11;
            this.btnSystemInfor.Text = "系统信息";
            this.btnSystemInfor.Click += new System.EventHandler(this.btnSystemInfor_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtPublicInformation);
            this.helpProvider1.SetHelpString(this.panel3, "软件授权许可");
            this.panel3.Location = new System.Drawing.Point(3, 78);
            this.panel3.Name = "panel3";
            this.helpProvider1.SetShowHelp(this.panel3, true);
            this.panel3.Size = new System.Drawing.Size(471, 186);
            this.panel3.TabIndex = 12;
            // 
            // txtPublicInformation
            // 
            this.txtPublicInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPublicInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpString(this.txtPublicInformation, "软件授权许可");
            this.txtPublicInformation.Location = new System.Drawing.Point(0, 0);
            this.txtPublicInformation.Multiline = true;
            this.txtPublicInformation.Name = "txtPublicInformation";
            this.txtPublicInformation.ReadOnly = true;
            this.txtPublicInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.txtPublicInformation, true);
            this.txtPublicInformation.Size = new System.Drawing.Size(471, 186);
            this.txtPublicInformation.TabIndex = 0;
            this.txtPublicInformation.Text = "";
            // 
            // About
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(477, 328);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnSystemInfor);
            this.Controls.Add(this.grpAnnounce);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.picBoxProductInfor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.About_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpAnnounce.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Runs when the form loads, after InitializeComponent, so every control exists;
        /// Application reads the name and version from the assembly's product attributes.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            lblProgramVersion.Text = Application.ProductVersion;
            lblProgramTittle.Text = Application.ProductName;
            // The whole text is built before any link is added, because each Links.Add offset
            // indexes into this final string, counting every leading space and each two-character
            // CRLF.
            hypLinks.Text = "            Homepage: www.devtools.example/x";
            hypLinks.Text += "\r\n";
            hypLinks.Text += "            E-Mail    : dev@web.example";
            hypLinks.Text += "\r\n";
            hypLinks.Text += "            MSN       : devim@web.example";
            hypLinks.Text += "\r\n";
            hypLinks.Text += "            QQ         : 10000001";
            
            // The first start offset of 22 is the 12 leading spaces plus the 10-character label.
            // The second, 70, is the 44-character first line plus 2 for its CRLF plus the
            // 24-character padded e-mail label. Changing any padding or label moves these offsets,
            // and only these two lines get links.
            hypLinks.Links.Add(22, 24, "http://www.devtools.example/x");
            // This LinkData is a mailto string carrying a subject and body, handed unchanged to
            // Process.Start by hypLinks_LinkClicked.
            hypLinks.Links.Add(70, 17, "mailto:dev@web.example?subject=你好!&body=关于VSS信息清除工具");
            txtPublicInformation.Text = ShowLicence();
        }

        #region 事件
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // No DialogResult is set here, so a caller that used ShowDialog receives
            // DialogResult.Cancel once the form closes.
            this.Close();
        }
        #endregion


        /// <summary>
        /// Builds the window on every click: a group box filling the form, holding a read-only,
        /// vertically scrolling text box that fills the group box.
        /// </summary>
        private void btnSystemInfor_Click(object sender, EventArgs e)
        {
            Form frmSystemInfor = new Form();
            GroupBox grpSystemInfor = new GroupBox();
            TextBox txtSystemInfor = new TextBox();
     
            grpSystemInfor.SuspendLayout();
            frmSystemInfor.SuspendLayout();
            // 
            // grpSystemInfor
            // 
            grpSystemInfor.Controls.Add(txtSystemInfor);
            grpSystemInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            grpSystemInfor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            grpSystemInfor.Location = new System.Drawing.Point(0, 0);
            grpSystemInfor.Name = "grpSystemInfor";
            grpSystemInfor.Size = new System.Drawing.Size(556, 407);
            grpSystemInfor.TabIndex = 0;
            grpSystemInfor.TabStop = false;
            grpSystemInfor.Text = "系统信息";
            // 
            // txtSystemInfor
            // 
            txtSystemInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSystemInfor.Location = new System.Drawing.Point(3, 16);
            txtSystemInfor.Multiline = true;
            txtSystemInfor.Name = "txtSystemInfor";
            txtSystemInfor.ReadOnly = true;
            txtSystemInfor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSystemInfor.Size = new System.Drawing.Size(550, 388);
            txtSystemInfor.TabIndex = 0;
            txtSystemInfor.Text = "txtSystemInfor";
            // 
            // frmSystemInfor
            // 
            frmSystemInfor.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            frmSystemInfor.ClientSize = new System.Drawing.Size(556, 407);
            frmSystemInfor.Controls.Add(grpSystemInfor);
            frmSystemInfor.MaximizeBox = false;
            frmSystemInfor.MinimizeBox = false;
            frmSystemInfor.Name = "SystemInfor";
            frmSystemInfor.ShowInTaskbar = false;
            frmSystemInfor.StartPosition = FormStartPosition.CenterScreen;
            frmSystemInfor.Text = "系统信息";
            grpSystemInfor.ResumeLayout(false);
            frmSystemInfor.ResumeLayout(false);
            // 
            // txtSystemInfor
            //
            txtSystemInfor.Text = generateSystemInfor();
            // ShowDialog blocks until the user closes the window and makes this About form its
            // owner.
            frmSystemInfor.ShowDialog(this);
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so the form
            // and its child controls are released explicitly here.
            frmSystemInfor.Dispose();
        }

        /// <summary>
        /// Returns one key=value pair per CRLF-terminated line, read from Environment and
        /// Application at click time, followed by two blank lines and a stack trace.
        /// </summary>
        private string generateSystemInfor()
        {
            StringBuilder sbSystemInfor = new StringBuilder();
            sbSystemInfor.Append("MachineName=");
            sbSystemInfor.Append(Environment.MachineName);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("CurrentDirectory=");
            sbSystemInfor.Append(Environment.CurrentDirectory);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("OSVersion=");
            sbSystemInfor.Append(Environment.OSVersion);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("系统启动了=");
            // TickCount is a signed 32-bit millisecond count since system start, so after about
            // 24.9 days of uptime it turns negative.
            sbSystemInfor.Append(Environment.TickCount);
            sbSystemInfor.Append("毫秒");
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("UserDomainName=");
            sbSystemInfor.Append(Environment.UserDomainName);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("UserName=");
            sbSystemInfor.Append(Environment.UserName);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("Version=");
            sbSystemInfor.Append(Environment.Version);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("SystemDirectory=");
            sbSystemInfor.Append(Environment.SystemDirectory);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("CurrentDirectory=");
            sbSystemInfor.Append(Environment.CurrentDirectory);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("CommonAppDataPath=");
            // Reading CommonAppDataPath, LocalUserAppDataPath and UserAppDataPath creates the
            // folder if it does not exist, so opening this window can create directories.
            sbSystemInfor.Append(Application.CommonAppDataPath);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("CompanyName=");
            sbSystemInfor.Append(Application.CompanyName);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("CurrentCulture=");
            sbSystemInfor.Append(Application.CurrentCulture);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("CurrentInputLanguage=");
            sbSystemInfor.Append(Application.CurrentInputLanguage);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("ExecutablePath=");
            sbSystemInfor.Append(Application.ExecutablePath);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("LocalUserAppDataPath=");
            sbSystemInfor.Append(Application.LocalUserAppDataPath);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("ProductName=");
            sbSystemInfor.Append(Application.ProductName);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("ProductVersion=");
            sbSystemInfor.Append(Application.ProductVersion);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("StartupPath=");
            sbSystemInfor.Append(Application.StartupPath);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("UserAppDataPath=");
            sbSystemInfor.Append(Application.UserAppDataPath);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("UserAppDataRegistry=");
            // Appends the RegistryKey's string form, its full key name; reading this property also
            // creates the key if it is absent.
            sbSystemInfor.Append(Application.UserAppDataRegistry);
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("\r\n");
            sbSystemInfor.Append("\r\n");

            sbSystemInfor.Append("系统堆栈信息=");
            // The trace is captured at this point, so it shows this method, the click handler and
            // the event-dispatch frames beneath them.
            sbSystemInfor.Append(Environment.StackTrace);
            sbSystemInfor.Append("\r\n");
            return sbSystemInfor.ToString();
        }

        /// <summary>
        /// Marks the clicked link visited so it redraws in the visited colour. It then passes the
        /// link's LinkData string to Process.Start, which opens the web or mailto target with the
        /// shell's registered handler.
        /// </summary>
        private void hypLinks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.hypLinks.Links[this.hypLinks.Links.IndexOf(e.Link)].Visited = true;
            string target = e.Link.LinkData as string;
            Process.Start(target);
        }

        /// <summary>
        /// Returns fixed text: a heading followed by nine paragraphs, each indented six spaces and
        /// separated by CRLF, with no break after the last one.
        /// </summary>
        private string ShowLicence()
        {
            StringBuilder strPublictionInfor = new StringBuilder();
            strPublictionInfor.Append("许可协议");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      本《许可协议》是您（个人或单一法人团体）与本工具开发者所合法成立的协议。您一旦安装、拷贝或以其他方式使用本软件产品，即表示同意接受本许可协议条款的约束；如果您不同意本许可协议的条款，就不得使用本软件产品。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      本软件产品版权属于本工具开发者所有，并受著作权法、国际版权公约以及其它知识产权法律及条约的保护．");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      授权：本软件产品受著作权法及国际条约款和其它知识产权法及条约的保护。本“软件产品”只许可使用，而非出售。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      分发：用户无需要注册,免费使用，就可以使用《VSS 信息清除器》并可以进行无限制的分发。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      限制：您不得对本软件产品进行逆向工程、反汇编或解体拆卸，如适用法律明示允许上述活动，则不在此限；您必须遵守所有软件产品使用的相关法律。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      损害不负责赔偿责任：本工具开发者承诺，本软件产品没有包含任何恶意代码。在相关法律所允许的最大范围内，由于您使用了本软件产品而可能产生的一切损害：程序运行错误、可用性消失、利润损失、商业中断，或其它任何形式的间接、特别、意外或必然的破坏，或任何其他方的索赔，本工具开发者不承担任何赔偿责任，即使本工具开发者事先被告知该损害发生的可能性。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      许可终止：若违反本协议的任一条款与条件，本工具开发者可以随时终止许可。终止许可时，您必须立即销毁本软件产品及文档的所有拷贝。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      适用法律：《知识产权保护条例》、《版权、著作权法》、《专利法》等。");
            strPublictionInfor.Append("\r\n");
            strPublictionInfor.Append("      至此，您已经详细阅读并已理解本协议，并同意严格遵守各条款和条件。");
            return strPublictionInfor.ToString();
        }

        
	}
}
