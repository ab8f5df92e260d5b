using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BettingTicketAutoBuyToolForDesktop.DialogForm;
using BettingUtility.BussinessLogic;
using Xunit;

namespace BettingTests
{
    public class TrayTests
    {
        [Fact]
        public void StartShowsTrayIconWithAutoBuyOffAndItsMenu()
        {
            using (var ui = new Ui())
            using (var main = new MainForm())
            {
                NotifyIcon icon = Ui.Get<NotifyIcon>(main, "NI_Main");
                Assert.True(icon.Visible);
                Assert.NotNull(icon.Icon);
                Assert.Equal(CustomConst.MAIN_TITLE_AUTO_OFF, icon.Text);
                Assert.False(main.Visible);
                var items = icon.ContextMenuStrip.Items.Cast<ToolStripMenuItem>().ToList();
                Assert.Equal(new[] { "自動購入モード", "馬券購入設定", "買い目確認", "ヘルプ", "アプリを終了する" }, items.Select(i => i.Text));
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "自動購入ONにするToolStripMenuItem").Available);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "自動購入OFFにするToolStripMenuItem").Available);
                icon.Visible = false;
            }
        }
    }
}
