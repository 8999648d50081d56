/*
 * Shows a small fixed-size window with a status label, a task label, a progress bar and a button
 * that runs five batch files from the program's folder one after another. The constructor hooks
 * Load and allocates the path array before InitializeComponent builds the controls, and assigning
 * Button1 there attaches Button1_Click through the property setter. Form1_Load fills the five
 * paths from Application.StartupPath. Each click walks the paths in order, runs the files that
 * exist hidden, waits for each one, and advances the bar one step per path.
 */
namespace 插件清理
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on explicit disposal, and the finally makes
            // sure the base form is disposed even if that throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Layout set between SuspendLayout and ResumeLayout(false) is applied in one pass, and the
        /// icon is read from the form's resources.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Button1 = new global::System.Windows.Forms.Button();
            Label1 = new global::System.Windows.Forms.Label();
            ProgressBar1 = new global::System.Windows.Forms.ProgressBar();
            Label2 = new global::System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Font = new global::System.Drawing.Font("宋体", 9.0f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)134));
            Button1.Location = new global::System.Drawing.Point(136, 36);
            Button1.Name = "Button1";
            Button1.Size = new global::System.Drawing.Size(112, 48);
            Button1.TabIndex = 0;
            Button1.Text = "立即清理";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.Font = new global::System.Drawing.Font("宋体", 9.0f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)134));
            Label1.ForeColor = global::System.Drawing.Color.Red;
            Label1.Location = new global::System.Drawing.Point(8, 8);
            Label1.Name = "Label1";
            Label1.Size = new global::System.Drawing.Size(364, 12);
            Label1.TabIndex = 1;
            Label1.Text = "正在进行自动清理及更新工作，请耐心等待……";
            Label1.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new global::System.Drawing.Point(8, 120);
            ProgressBar1.Maximum = 5;
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new global::System.Drawing.Size(368, 16);
            ProgressBar1.TabIndex = 2;
            // 
            // Label2
            // 
            Label2.Font = new global::System.Drawing.Font("宋体", 9.0f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)134));
            Label2.ForeColor = global::System.Drawing.Color.Fuchsia;
            Label2.Location = new global::System.Drawing.Point(8, 96);
            Label2.Name = "Label2";
            Label2.Size = new global::System.Drawing.Size(360, 16);
            Label2.TabIndex = 3;
            Label2.Text = "正在执行任务";
            Label2.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form1
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 12.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(382, 139);
            Controls.Add(Label2);
            Controls.Add(ProgressBar1);
            Controls.Add(Label1);
            Controls.Add(Button1);
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "自动清理跨平台插件";
            ResumeLayout(false);
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _button1;

        /// <summary>
        /// The property works like a WithEvents field: assigning a button moves the Click
        /// subscription from the old button to the new one.
        /// </summary>
        internal virtual global::System.Windows.Forms.Button Button1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _button1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is unhooked first so that a replaced button no longer triggers
                // Button1_Click.
                if (_button1 != null)
                {
                    _button1.Click -= Button1_Click;
                }

                _button1 = value;
                if (_button1 != null)
                {
                    // This is how Button1_Click gets attached, when InitializeComponent assigns
                    // the new Button.
                    _button1.Click += Button1_Click;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _label1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBar1")]
        private global::System.Windows.Forms.ProgressBar _progressBar1;

        internal virtual global::System.Windows.Forms.ProgressBar ProgressBar1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _progressBar1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _progressBar1 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private global::System.Windows.Forms.Label _label2;

        internal virtual global::System.Windows.Forms.Label Label2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _label2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label2 = value;
            }
        }

        /// <summary>
        /// Five slots, matching ProgressBar1.Maximum of 5, so one click can fill the bar.
        /// </summary>
        private string[] batchFilePaths;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Form1()
        {
            // Load is hooked before the controls exist; it fires only later, when the form is
            // first shown.
            Load += Form1_Load;
            batchFilePaths = new string[5];
            // Builds the controls, and the Button1 assignment inside it wires the Click handler.
            InitializeComponent();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form1_Load(object sender, global::System.EventArgs e)
        {
            // These lines repeat the texts already set in InitializeComponent.
            Text = "自动清理跨平台插件";
            Button1.Text = "立即清理";
            Label1.Text = "正在进行自动清理及更新工作，请耐心等待……";
            Label2.Text = "正在执行任务";
            // Each path is the startup folder plus a backslash and a file name; until Load has run
            // the entries are null, and File.Exists returns false for them.
            batchFilePaths[0] = global::System.Windows.Forms.Application.StartupPath + @"\启动没有个性图片.BAT";
            batchFilePaths[1] = global::System.Windows.Forms.Application.StartupPath + @"\启动没有菜单栏.BAT";
            batchFilePaths[2] = global::System.Windows.Forms.Application.StartupPath + @"\启动没有网站导航.BAT";
            batchFilePaths[3] = global::System.Windows.Forms.Application.StartupPath + @"\启动没有系统工具.BAT";
            batchFilePaths[4] = global::System.Windows.Forms.Application.StartupPath + @"\启动没有阅读小说.BAT";
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, global::System.EventArgs e)
        {
            // The files run in array order on the UI thread, so the window does not respond to
            // input until all five paths have been handled.
            foreach (string batchFilePath in batchFilePaths)
            {
                // Missing files are skipped without any report, yet they still count toward the
                // bar.
                if (global::System.IO.File.Exists(batchFilePath))
                {
                    // With no shell and no console window, the batch file runs hidden.
                    var startInfo = new global::System.Diagnostics.ProcessStartInfo(batchFilePath) { UseShellExecute = false, CreateNoWindow = true };
                    using (var process = global::System.Diagnostics.Process.Start(startInfo))
                    {
                        // Each batch file must finish before the next one starts, so they never
                        // overlap.
                        process.WaitForExit();
                    }
                }

                // The bar advances once per path whether or not the file ran. For example, with
                // two of five files present the bar still ends at 5 of 5, and a second click
                // leaves it at 5 because Increment stops at Maximum.
                ProgressBar1.Increment(1);
                // Repaints at once, because the blocked message loop cannot process paint messages
                // until the click handler returns.
                ProgressBar1.Refresh();
            }
        }
    }
}
