/*
 * A Windows Forms window that strips VSS source-control data from a chosen directory tree. The
 * user picks a folder through the text box, a folder dialog or the menu, and both the Execute
 * button and the menu item run ClearVSSInformation. That method asks for confirmation, zeroes the
 * counters and passes the path to the recursive ProcessClear. ProcessClear resets attributes on
 * each subdirectory and file, deletes marker files, and rewrites project, solution and etp files
 * without their binding lines. The counter properties keep their backing fields and the statistics
 * labels in step, so assign counts through the properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace MiroFen.ClearVSSInformation
{
	public class MainWorkArea : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.MenuItem mnuOpen;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.GroupBox grpDirectory;
		private System.Windows.Forms.Button btnOperate;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtDirectory;
		private System.Windows.Forms.FolderBrowserDialog fldSelecter;
		private System.Windows.Forms.GroupBox grpCurrent;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem mnuOperate;
		private System.Windows.Forms.Label lblCurrentFile;
		private System.Windows.Forms.Label lblDirectory;
		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.Label lblDelete;
		private System.Windows.Forms.Label lblModify;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.Container components = null;

		#region Constructors

		/// <summary>
		/// Assigning the counters through their properties replaces the designer placeholder text
		/// in the statistics labels with "0", and setting CurrentFile blanks the current-file
		/// label.
		/// </summary>
		public MainWorkArea()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			operateDirectory="";
			CurrentFile="";
			DirectoryCount=0;
			FileCount=0;
			ModifyCount=0;
			DeleteCount=0;
		}

		#endregion

		#region Properities

		/// <summary>
		/// 当前清除的目录 
		/// </summary>
		public string OperateDirectory
		{
			// Reading with a null or blank stored path opens the folder dialog. OK stores the
			// choice and mirrors it into the text box, while Cancel stores "", so callers must
			// treat an empty result as no directory.
			get
			{
				if ( null==operateDirectory || 0==operateDirectory.Trim().Length )
					if ( DialogResult.OK == fldSelecter.ShowDialog(this))
					{
						txtDirectory.Text = fldSelecter.SelectedPath;
						operateDirectory=fldSelecter.SelectedPath;
					}
					else
						operateDirectory="";
				return operateDirectory;
			}
			set
			{
				txtDirectory.Text=value;
				operateDirectory = value;
			}
		}

		/// <summary>
		/// 正在处理文件 
		/// </summary>
		private string CurrentFile
		{
			// There is no backing field: the label text itself holds the state, so a read returns
			// whatever the label last displayed.
			get
			{
				return lblCurrentFile.Text;
			}
			set
			{
				lblCurrentFile.Text = value;
			}
		}

		/// <summary>
		/// 打开的目录数 
		/// </summary>
		private int DirectoryCount
		{
			get
			{
				return directoryCount;
			}
			// Each assignment, including the += in ProcessClear, refreshes the label immediately,
			// so the count on screen tracks each item processed.
			set
			{
				directoryCount = value;
				lblDirectory.Text = directoryCount.ToString();
			}
		}

		/// <summary>
		/// 打开的文件数 
		/// </summary>
		private int FileCount
		{
			get
			{
				return fileCount;
			}
			set
			{
				fileCount=value;
				lblFile.Text = fileCount.ToString();
			}
		}

		/// <summary>
		/// 改变了的文件数 
		/// </summary>
		private int ModifyCount
		{
			get
			{
				return modifyCount;
			}
			set
			{
				modifyCount= value;
				lblModify.Text = modifyCount.ToString();
			}
		}

		/// <summary>
		/// 删除的VSS标记文件 
		/// </summary>
		private int DeleteCount
		{
			get
			{
				return deleteCount;
			}
			set
			{
				deleteCount=value;
				lblDelete.Text = deleteCount.ToString();
			}
		}

		#endregion

		#region Clean up any resources being used.

		/// <summary>
		/// This field is public and can be written directly without updating the text box; only the
		/// property setter keeps the two in step.
		/// </summary>
		public string operateDirectory;
		private int directoryCount;
		private int fileCount;
		private int modifyCount;
		private int deleteCount;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainWorkArea));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuOperate = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.grpDirectory = new System.Windows.Forms.GroupBox();
			this.btnOperate = new System.Windows.Forms.Button();
			this.txtDirectory = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblModify = new System.Windows.Forms.Label();
			this.lblDelete = new System.Windows.Forms.Label();
			this.lblFile = new System.Windows.Forms.Label();
			this.lblDirectory = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.fldSelecter = new System.Windows.Forms.FolderBrowserDialog();
			this.grpCurrent = new System.Windows.Forms.GroupBox();
			this.lblCurrentFile = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			this.grpDirectory.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grpCurrent.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItem1,
																					 this.mnuHelp});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuOpen,
																					  this.menuItem3,
																					  this.mnuOperate,
																					  this.menuItem7,
																					  this.mnuExit});
			this.menuItem1.Text = "文件";
			// 
			// mnuOpen
			// 
			this.mnuOpen.Index = 0;
			this.mnuOpen.Text = "选择路径";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			// 
			// mnuOperate
			// 
			this.mnuOperate.Index = 2;
			this.mnuOperate.Text = "执行清除";
			this.mnuOperate.Click += new System.EventHandler(this.mnuOperate_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 3;
			this.menuItem7.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 4;
			this.mnuExit.Text = "退出";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 1;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuAbout});
			this.mnuHelp.Text = "关于";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Index = 0;
			this.mnuAbout.Text = "关于";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// statusBar1
			// 
			this.helpProvider1.SetHelpString(this.statusBar1, "状态栏:提供动态帮助信息");
			this.statusBar1.Location = new System.Drawing.Point(0, 215);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanel1});
			this.helpProvider1.SetShowHelp(this.statusBar1, true);
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(356, 22);
			this.statusBar1.TabIndex = 0;
			this.statusBar1.Text = "statusBar1";
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel1.Text = "欢迎使用此工具";
			this.statusBarPanel1.Width = 340;
			// 
			// grpDirectory
			// 
			this.grpDirectory.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.btnOperate,
																					   this.txtDirectory});
			this.grpDirectory.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpDirectory.Location = new System.Drawing.Point(3, 3);
			this.grpDirectory.Name = "grpDirectory";
			this.grpDirectory.Size = new System.Drawing.Size(351, 42);
			this.grpDirectory.TabIndex = 1;
			this.grpDirectory.TabStop = false;
			this.grpDirectory.Text = "选择要操作的目录";
			// 
			// btnOperate
			// 
			this.btnOperate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.btnOperate, "清除您所选的目录中的VSS信息");
			this.btnOperate.Location = new System.Drawing.Point(270, 18);
			this.btnOperate.Name = "btnOperate";
			this.helpProvider1.SetShowHelp(this.btnOperate, false);
			this.btnOperate.Size = new System.Drawing.Size(75, 21);
			this.btnOperate.TabIndex = 1;
			this.btnOperate.Text = "执行";
			this.btnOperate.Click += new System.EventHandler(this.btnOperate_Click);
			// 
			// txtDirectory
			// 
			this.helpProvider1.SetHelpKeyword(this.txtDirectory, "");
			this.helpProvider1.SetHelpString(this.txtDirectory, "请输入您的项目所在路径");
			this.txtDirectory.Location = new System.Drawing.Point(3, 18);
			this.txtDirectory.Name = "txtDirectory";
			this.helpProvider1.SetShowHelp(this.txtDirectory, false);
			this.txtDirectory.Size = new System.Drawing.Size(264, 20);
			this.txtDirectory.TabIndex = 0;
			this.txtDirectory.Text = "";
			this.txtDirectory.DoubleClick += new System.EventHandler(this.txtDirectory_DoubleClick);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblModify,
																					this.lblDelete,
																					this.lblFile,
																					this.lblDirectory,
																					this.label5,
																					this.label3,
																					this.label2,
																					this.label1});
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.groupBox2, "运行时的统计信息");
			this.groupBox2.Location = new System.Drawing.Point(3, 111);
			this.groupBox2.Name = "groupBox2";
			this.helpProvider1.SetShowHelp(this.groupBox2, true);
			this.groupBox2.Size = new System.Drawing.Size(351, 102);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "运行信息";
			// 
			// lblModify
			// 
			this.lblModify.AutoSize = true;
			this.lblModify.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.lblModify, "属性已更改文件数");
			this.lblModify.Location = new System.Drawing.Point(123, 60);
			this.lblModify.Name = "lblModify";
			this.helpProvider1.SetShowHelp(this.lblModify, true);
			this.lblModify.Size = new System.Drawing.Size(49, 16);
			this.lblModify.TabIndex = 8;
			this.lblModify.Text = "lblModify";
			// 
			// lblDelete
			// 
			this.lblDelete.AutoSize = true;
			this.lblDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.lblDelete, "已处理VSS标记数");
			this.lblDelete.Location = new System.Drawing.Point(123, 81);
			this.lblDelete.Name = "lblDelete";
			this.helpProvider1.SetShowHelp(this.lblDelete, true);
			this.lblDelete.Size = new System.Drawing.Size(48, 16);
			this.lblDelete.TabIndex = 7;
			this.lblDelete.Text = "lblDelete";
			// 
			// lblFile
			// 
			this.lblFile.AutoSize = true;
			this.lblFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.lblFile, "打开的文件数");
			this.lblFile.Location = new System.Drawing.Point(123, 39);
			this.lblFile.Name = "lblFile";
			this.helpProvider1.SetShowHelp(this.lblFile, true);
			this.lblFile.Size = new System.Drawing.Size(34, 16);
			this.lblFile.TabIndex = 6;
			this.lblFile.Text = "lblFile";
			// 
			// lblDirectory
			// 
			this.lblDirectory.AutoSize = true;
			this.lblDirectory.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.lblDirectory, "打开的文件夹数");
			this.lblDirectory.Location = new System.Drawing.Point(123, 18);
			this.lblDirectory.Name = "lblDirectory";
			this.helpProvider1.SetShowHelp(this.lblDirectory, true);
			this.lblDirectory.Size = new System.Drawing.Size(61, 16);
			this.lblDirectory.TabIndex = 5;
			this.lblDirectory.Text = "lblDirectory";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(13, 60);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(107, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "属性已更改文件数:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(15, 81);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(105, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "已处理VSS标记数:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(38, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "打开的文件数:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(25, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "打开的文件夹数:";
			// 
			// fldSelecter
			// 
			this.fldSelecter.Description = "请选择项目路径";
			this.fldSelecter.ShowNewFolderButton = false;
			// 
			// grpCurrent
			// 
			this.grpCurrent.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblCurrentFile,
																					 this.label6});
			this.grpCurrent.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.grpCurrent, "当前正在处理的文件信息");
			this.grpCurrent.Location = new System.Drawing.Point(3, 45);
			this.grpCurrent.Name = "grpCurrent";
			this.helpProvider1.SetShowHelp(this.grpCurrent, true);
			this.grpCurrent.Size = new System.Drawing.Size(351, 66);
			this.grpCurrent.TabIndex = 4;
			this.grpCurrent.TabStop = false;
			this.grpCurrent.Text = "当前信息";
			// 
			// lblCurrentFile
			// 
			this.lblCurrentFile.AutoSize = true;
			this.lblCurrentFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpProvider1.SetHelpString(this.lblCurrentFile, "当前在处理的文件");
			this.lblCurrentFile.Location = new System.Drawing.Point(33, 42);
			this.lblCurrentFile.Name = "lblCurrentFile";
			this.helpProvider1.SetShowHelp(this.lblCurrentFile, true);
			this.lblCurrentFile.Size = new System.Drawing.Size(57, 16);
			this.lblCurrentFile.TabIndex = 4;
			this.lblCurrentFile.Text = "正在处理:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(15, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 16);
			this.label6.TabIndex = 3;
			this.label6.Text = "正在处理:";
			// 
			// MainWorkArea
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(356, 237);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpCurrent,
																		  this.groupBox2,
																		  this.grpDirectory,
																		  this.statusBar1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "MainWorkArea";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VSS 数据清除器";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainWorkArea_Closing);
			this.Closed += new System.EventHandler(this.MainWorkArea_Closed);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			this.grpDirectory.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.grpCurrent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// With an empty text box the dialog starts at My Computer; otherwise it preselects the
		/// typed path. Only an OK result changes the directory.
		/// </summary>
		private void txtDirectory_DoubleClick(object sender, System.EventArgs e)
		{
			if ( null==txtDirectory.Text || 0==txtDirectory.Text.Trim().Length )
				fldSelecter.RootFolder = System.Environment.SpecialFolder.MyComputer;
			else
				fldSelecter.SelectedPath = txtDirectory.Text.Trim();

			if ( DialogResult.OK == fldSelecter.ShowDialog(this) )
				this.OperateDirectory = fldSelecter.SelectedPath;
		}

		#region 菜单消息 事件处理程序
		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			// Disposed explicitly after it closes, because a form shown with ShowDialog is not
			// disposed by closing it.
			AboutMe.About objAbout = new AboutMe.About();
			objAbout.ShowDialog(this);
			objAbout.Dispose();
		}

		/// <summary>
		/// Same behaviour as double-clicking the text box.
		/// </summary>
		private void mnuOpen_Click(object sender, System.EventArgs e)
		{
			if ( null==txtDirectory.Text || 0==txtDirectory.Text.Trim().Length )
				fldSelecter.RootFolder = System.Environment.SpecialFolder.MyComputer;
			else
				fldSelecter.SelectedPath = txtDirectory.Text.Trim();

			if ( DialogResult.OK == fldSelecter.ShowDialog(this) )
				this.OperateDirectory = fldSelecter.SelectedPath;
		}

		private void mnuOperate_Click(object sender, System.EventArgs e)
		{
			ClearVSSInformation();
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		/// <summary>
		/// Also runs when Exit calls Close. Any answer other than Yes cancels the close and keeps
		/// the window open.
		/// </summary>
		private void MainWorkArea_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ( DialogResult.Yes == MessageBox.Show("你真的要退出吗？","VSS信息清除器",MessageBoxButtons.YesNo) )
				e.Cancel=false;
			else
				e.Cancel=true;
		}

		private void MainWorkArea_Closed(object sender, System.EventArgs e)
		{
			// Ends the message loop of the UI thread once the form has actually closed.
			Application.ExitThread();
		}

		private void btnOperate_Click(object sender, System.EventArgs e)
		{
			ClearVSSInformation();
		}

		/// <summary>
		/// 清除vss信息 
		/// </summary>
		private void ClearVSSInformation()
		{
			// The text box is copied into the property before it is read. With a blank box the
			// setter stores "", the getter then sees blank and opens the folder dialog, so the
			// user is prompted instead of failing at once.
			this.OperateDirectory=txtDirectory.Text.Trim();
			string directory=this.OperateDirectory;

			if ( null==directory || 0==directory.Trim().Length )
				MessageBox.Show(this,"请选取正确的路径后继续!","错误",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else if ( DialogResult.Yes == MessageBox.Show(this,"操作是不可逆转的，请在执行操作前先做好备份!","请注意",MessageBoxButtons.YesNo,MessageBoxIcon.Information) )
			{
				try
				{
					// Zeroed before every run so the figures describe this run only.
					this.DirectoryCount=0;
					this.FileCount=0;
					this.ModifyCount=0;
					this.DeleteCount=0;
					// An exception aborts the traversal partway and is shown by the catch below.
					// Changes already made to disk stay in place.
					this.ProcessClear(this.OperateDirectory);
					this.CurrentFile="";
					MessageBox.Show(this,"东西已经搞定了，试试吧!","恭喜",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				catch(Exception ex)
				{
					MessageBox.Show(this,"错误来源:"+ex.Source+"\r\n相关信息:"+ex.Message+"\r\n堆栈信息:"+ex.StackTrace,"出错了",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Works depth-first: all subdirectories are recursed into before the files of this
		/// directory are handled, so recursion depth equals folder nesting depth.
		/// </summary>
		private void ProcessClear(string Path)
		{
			DirectoryInfo[]	arrDirectory=new DirectoryInfo(Path).GetDirectories();

			if ( 0<arrDirectory.Length )
				for ( int i=0;i<arrDirectory.Length;i++ )
				{
					this.CurrentFile=arrDirectory[i].FullName;
					this.DirectoryCount+=1;
					// Setting Normal clears read-only and other attributes on the directory before
					// its contents are touched.
					File.SetAttributes(arrDirectory[i].FullName , FileAttributes.Normal);
					this.ProcessClear(arrDirectory[i].FullName);
				}
			
			FileInfo[] arrFile=new DirectoryInfo(Path).GetFiles();

			if ( 0<arrFile.Length )
				for ( int i=0;i<arrFile.Length;i++ )
				{
					this.FileCount+=1;
					this.CurrentFile=arrFile[i].FullName;
					// Clearing read-only first lets the Delete, File.Move and CreateText calls
					// below proceed on files that were marked read-only.
					File.SetAttributes(arrFile[i].FullName, FileAttributes.Normal );
					// scc,vsscc,..... file
					if (arrFile[i].Name.Trim().ToLower()=="vssver.scc".Trim().ToLower()
						|| arrFile[i].Name.Trim().ToLower()=="Mssccprj.scc".Trim().ToLower()
						|| arrFile[i].Name.EndsWith("vsscc")
						|| arrFile[i].Name.EndsWith("vspscc")
						|| arrFile[i].Name.EndsWith("vssscc"))
					{
						// The two exact names are compared case-insensitively, but the EndsWith
						// suffix tests are case-sensitive. A deleted file matches none of the
						// later suffix checks, so nothing touches it again.
						this.DeleteCount+=1;
						arrFile[i].Delete();
					}

					// csproj,vbproj file
					if ( arrFile[i].Name.EndsWith("csproj") || arrFile[i].Name.EndsWith("vbproj") )
					{
						// The original is renamed to .bak and read back while a new file is
						// written under the original name. A line is dropped only when, trimmed
						// and lowercased, it equals one of the four SAK entries exactly: "
						// SccProvider = \"SAK\"" is dropped, but "SccProvider=\"SAK\"" is kept.
						File.Move(arrFile[i].FullName,arrFile[i].FullName+".bak");
						StreamReader fileIn=File.OpenText(arrFile[i].FullName+".bak");
						StreamWriter fileOut=File.CreateText(arrFile[i].FullName);

						string line="";

						while ( null!=(line=fileIn.ReadLine()) )
						{
							if ( "SccProjectName = \"SAK\"".Trim().ToLower()!=line.Trim().ToLower()
								&& "SccLocalPath = \"SAK\"".Trim().ToLower()!=line.Trim().ToLower()
								&& "SccAuxPath = \"SAK\"".Trim().ToLower()!=line.Trim().ToLower()
								&& "SccProvider = \"SAK\"".Trim().ToLower()!=line.Trim().ToLower() 
								)
								fileOut.WriteLine(line);
						}

						// Both streams must be closed before the .bak file is deleted, because the
						// reader still holds it open until then.
						fileOut.Flush();
						fileOut.Close();
						fileIn.Close();

						// Counted for every file rewritten, whether or not any line was actually
						// removed.
						this.ModifyCount+=1;
						File.Delete(arrFile[i].FullName+".bak");
					}
				
					// sln file
					if ( arrFile[i].Name.EndsWith("sln") )
					{
						File.Move(arrFile[i].FullName,arrFile[i].FullName+".bak");
						StreamReader fileIn=File.OpenText(arrFile[i].FullName+".bak");
						StreamWriter fileOut=File.CreateText(arrFile[i].FullName);

						string line="";
						// Example: for the lines "GlobalSection(SourceCodeControl) = preSolution",
						// "SccNumberOfProjects = 2", "EndGlobalSection" and
						// "GlobalSection(Other)", only the last one is written. The first
						// EndGlobalSection seen ends skipping, and matching ignores case.
						bool IgnoreThisSection=false;

						while ( null!=(line=fileIn.ReadLine()) )
						{
							// The opening line is matched by prefix and skipped along with
							// everything after it. The end marker clears the flag only after the
							// write check, so the marker line goes with its section.
							if ( line.Trim().ToLower().StartsWith("GlobalSection(SourceCodeControl)".Trim().ToLower() ) )
								IgnoreThisSection=true;

							if ( !IgnoreThisSection )
								fileOut.WriteLine(line);

							if ( "EndGlobalSection".Trim().ToLower()==line.Trim().ToLower() )
								IgnoreThisSection=false;
						}

						fileOut.Flush();
						fileOut.Close();
						fileIn.Close();
						File.Delete(arrFile[i].FullName+".bak");
					
						this.ModifyCount+=1;
					}
				
					// etp file
					if ( arrFile[i].Name.EndsWith("etp") )
					{
						// Drops the SourceControlSettings open and close tags and the four SAK
						// entries, but only when each stands alone on its line. Any other line
						// inside that block is still written.
						File.Move(arrFile[i].FullName,arrFile[i].FullName+".bak");
						StreamReader fileIn=File.OpenText(arrFile[i].FullName+".bak");
						StreamWriter fileOut=File.CreateText(arrFile[i].FullName);

						string line="";

						while ( null!=(line=fileIn.ReadLine()) )
						{
							if ( "<SourceControlSettings>".Trim().ToLower()!=line.Trim().ToLower()
								&& "</SourceControlSettings>".Trim().ToLower()!=line.Trim().ToLower()
								&& "<ProjectName>SAK</ProjectName>".Trim().ToLower()!=line.Trim().ToLower() 
								&& "<AuxPath>SAK</AuxPath>".Trim().ToLower()!=line.Trim().ToLower()
								&& "<LocalPath>SAK</LocalPath>".Trim().ToLower()!=line.Trim().ToLower()
								&& "<Provider>SAK</Provider>".Trim().ToLower()!=line.Trim().ToLower()
								)
								fileOut.WriteLine(line);
						}

						fileOut.Flush();
						fileOut.Close();
						fileIn.Close();
						File.Delete(arrFile[i].FullName+".bak");

						// As with project files, this counts each rewritten etp file whether or
						// not any line was removed.
						this.ModifyCount+=1;
					}
				}

		}
	}
}
