/*
 * xUnit tests that drive the main form through the shared MyForms instance. They check its startup
 * appearance and the rule that the cached form can only be cleared. They also check that the
 * clean-up button runs five script files from the startup folder in a fixed order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Index i writes the number i+1 to the log, so the log shows which scripts ran and in what
        /// sequence.
        /// </summary>
        private static readonly string[] BatchFileNames =
        {
            "启动没有个性图片.BAT", "启动没有菜单栏.BAT", "启动没有网站导航.BAT", "启动没有系统工具.BAT", "启动没有阅读小说.BAT",
        };

        [Fact]
        public void MainFormComesUpWithItsTitleButtonBarAndIcon()
        {
            using (var form = AppServices.MyServices.MyForms.Form1)
            {
                form.Show();
                Assert.Equal("自动清理跨平台插件", form.Text);
                Assert.Equal("立即清理", form.Button1.Text);
                Assert.Equal(5, form.ProgressBar1.Maximum);
                // Pixel (8, 8) of the icon must be fully transparent, with alpha 0.
                Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
            }
        }

        [Fact]
        public void MyFormsAcceptsOnlyNullAndThenMakesANewForm()
        {
            var forms = AppServices.MyServices.MyForms;
            var form = forms.Form1;
            using (var other = new 插件清理.Form1())
            {
                // Assigning any form other than null is rejected, and the cached form stays in
                // place, as the next assert checks.
                Assert.Throws<ArgumentException>(() => forms.Form1 = other);
            }

            Assert.Same(form, forms.Form1);
            // Null disposes the cached form, and the following read creates another instance.
            forms.Form1 = null;
            Assert.True(form.IsDisposed);
            using (var next = forms.Form1)
            {
                Assert.NotSame(form, next);
            }
        }

        [Theory]
        [InlineData(-1, "1 2 3 4 5")]
        [InlineData(2, "1 2 4 5")]
        public void CleanNowRunsTheBatchFilesInOrder(int missing, string expected)
        {
            string log = Path.GetTempFileName();
            for (int i = 0; i < BatchFileNames.Length; i++)
            {
                // With missing = 2 the third script is never written, so only 1, 2, 4 and 5 reach
                // the log.
                if (i != missing)
                {
                    string path = Path.Combine(Application.StartupPath, BatchFileNames[i]);
                    File.WriteAllText(path, "#!/bin/sh\necho " + (i + 1) + " >> '" + log + "'\n");
                    // The scripts are shell files, so they need the execute bit before the click
                    // can start them.
                    Process.Start("chmod", "+x '" + path + "'").WaitForExit();
                }
            }

            try
            {
                using (var form = AppServices.MyServices.MyForms.Form1)
                {
                    form.Show();
                    form.Button1.PerformClick();
                    Assert.Equal(expected, string.Join(" ", File.ReadAllLines(log)));
                    // The bar still reaches its maximum of 5 when a file is absent, so a missing
                    // script still counts as a step.
                    Assert.Equal(5, form.ProgressBar1.Value);
                }
            }
            finally
            {
                foreach (string name in BatchFileNames)
                {
                    // File.Delete does not throw for the file that was never created.
                    File.Delete(Path.Combine(Application.StartupPath, name));
                }

                File.Delete(log);
            }
        }
    }
}
