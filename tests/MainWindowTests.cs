/*
 * Exercises the main window end to end through the shared window in Ui. It covers startup from
 * stored settings, connecting and disconnecting over a pty, device buttons refused while
 * unconnected, serial frame building and reading, and layout scaling. Tests change the live window
 * through Ui.Do and Ui.Click and then poll the status bar with Ui.WaitStatus, because clicks are
 * queued and return at once. Tests that change shared state (config, FormMain.frmMain, window
 * size) restore it in finally blocks, so later tests find the running window as before.
 */
using PerRadDoseManageSys.Pages;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PerRadDoseManageSys.Tests
{
    /// <summary>
    /// Being in the "ui" collection makes xUnit run these tests one at a time with the other UI
    /// test classes, all sharing the one window in Ui.Main.
    /// </summary>
    [Collection("ui")]
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensBothPagesWithTheStoredSettingsInTheirLanguage()
        {
            // The settings are written before a second FormMain is built so that its constructor
            // reads them: language 1, total dose 345 and unit index 1.
            FormMain.frmMain.WriteSingleConfig("LANG", "1");
            FormMain.frmMain.WriteSingleConfig("JLZZ", "345");
            FormMain.frmMain.WriteSingleConfig("UNIT", "1");
            try
            {
                Ui.Do(() =>
                {
                    // The window is built on the UI thread inside Ui.Do and disposed without being
                    // shown, so the assertions check only what the constructor produced.
                    using (FormMain started = new FormMain())
                    {
                        Assert.Equal("Personal Dosimeter Manager", started.Text);
                        Assert.Equal(1, started.iLanguage);
                        Assert.IsType<TabPage>(started.pageSetParam.Parent);
                        Assert.IsType<TabPage>(started.pageHistoryData.Parent);
                        Assert.Equal("345", started.pageSetParam.uiTextBox_set2.Text);
                        Assert.Equal(1, started.pageSetParam.uiComboBox_set2.SelectedIndex);
                        // With total dose 345 and unit 1, the pie label reads 0 accumulated
                        // against 345 mSv, in the English text that language 1 selects.
                        Assert.Equal("Accumulated dose 0 / 345 mSv", started.label_pie.Text);
                        Assert.Equal("", started.toolStripStatusLabel_info.Text);
                    }
                });
            }
            finally
            {
                // frmMain is pointed back at the running window, which building a FormMain may
                // have replaced. The language is reset to 0 because the other tests compare
                // against index 0 of each message array.
                FormMain.frmMain = Ui.Main;
                Ui.Main.WriteSingleConfig("LANG", "0");
            }
        }

        [Fact]
        public void ConnectsAndDisconnectsOnThePortInTheBox()
        {
            // Ui.Connect returns only once the window reports the connection. Disposing the meter
            // disconnects again only if still connected, which here it is not.
            using (Meter meter = Ui.Connect())
            {
                // The connected status is the language-0 prefix followed by the pty path that was
                // typed into the port box.
                Assert.Equal(FormMain.sMainConnected[0] + meter.PcPort, Ui.Status);
                Assert.Equal(FormMain.sMainDisconnect[0], Ui.Get(() => Ui.Main.button_connect.Text));
                Ui.Click(Ui.Main.button_connect);
                Ui.WaitStatus(FormMain.sMainDisconnected[0]);
                // IsConnectedCom returns true once the port is closed, the same way Ui.Connect and
                // Ui.Disconnect read it.
                Assert.True(Ui.Get(() => Ui.Main.IsConnectedCom()));
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedSaysSoInTheStatusBar()
        {
            // Disconnecting first makes the click open a port instead of closing one; the path
            // names no device, so the open fails.
            Ui.Disconnect();
            Ui.Do(() => Ui.Main.comboBox_port.Text = "/dev/no-such-port");
            Ui.Click(Ui.Main.button_connect);
            Ui.WaitStatus(FormMain.sMainOpenFail[0] + "/dev/no-such-port");
            // A failed open leaves the window in its unconnected state.
            Assert.True(Ui.Get(() => Ui.Main.IsConnectedCom()));
        }

        [Fact]
        public void DeviceButtonsAskForAConnectionWhileNotConnected()
        {
            Ui.Disconnect();
            FSetParam page = Ui.Main.pageSetParam;
            foreach (Control button in new Control[] { page.uiButton_set_switch, page.uiButton_mode, page.uiButton_update_info })
            {
                // The status is cleared before each click so that WaitStatus cannot match the
                // message left by the previous button.
                Ui.Do(() => Ui.Main.UpdateStatusInfo(""));
                Ui.Click(button);
                Ui.WaitStatus(FormMain.sMainPleConDev[0]);
            }
        }

        [Fact]
        public void ReaderTakesWholeFramesAndDropsOnesWithAWrongSum()
        {
            // A frame is 0xAA, the command, the payload length, the payload, then a checksum byte.
            // The checksum here is the low byte of 4 + 5 + 0x31 + 0x2E + 0x35 + 0x30 + 0x75 = 322,
            // which is 0x42; the 0xAA marker is not summed.
            byte[] good = Ui.Main.WriteCmdToPlc(4, new byte[] { 0x31, 0x2E, 0x35, 0x30, 0x75 });
            Assert.Equal(new byte[] { 0xAA, 4, 5, 0x31, 0x2E, 0x35, 0x30, 0x75, 0x42 }, good);
            // With no payload the frame is marker, command 13, length 0 and checksum 13.
            Assert.Equal(new byte[] { 0xAA, 13, 0, 13 }, Ui.Main.WriteCmdToPlc(13));

            // Two junk bytes come first, then a frame with command 2, length 1, payload 0 and
            // checksum 4 where 2 + 1 + 0 = 3 is expected, so the reader has to discard it.
            List<byte> received = new List<byte> { 0x00, 0x55, 0xAA, 2, 1, 0, 4 };
            received.AddRange(good.Take(5));
            // Only five bytes of the good frame have arrived, so TakeFrame returns null. It has
            // already removed the junk and the bad frame, leaving just the partial frame.
            Assert.Null(FormMain.TakeFrame(received));
            Assert.Equal(good.Take(5), received);
            received.AddRange(good.Skip(5));
            // Once the remaining bytes arrive, the whole frame is returned and removed from the
            // buffer.
            Assert.Equal(good, FormMain.TakeFrame(received));
            Assert.Empty(received);
        }

        [Fact]
        public void SetParamPageKeepsItsLayoutInProportionWhenResized()
        {
            FSetParam page = Ui.Main.pageSetParam;
            Size before = Ui.Get(() => Ui.Main.Size);
            // The panel's share of the page width is measured before the resize and compared after
            // it, to two decimal places.
            float ratio = Ui.Get(() => (float)page.uiTitlePanel1.Width / page.Width);
            try
            {
                Ui.Do(() => Ui.Main.Size = new Size(before.Width + 400, before.Height + 200));
                // The page is laid out after the resize, so the test polls until the page has
                // grown instead of reading it at once.
                Ui.WaitFor(() => page.Width > before.Width, "page to grow");
                Assert.Equal(ratio, Ui.Get(() => (float)page.uiTitlePanel1.Width / page.Width), 2);
            }
            finally
            {
                // The original size is restored even on failure, since later tests use the same
                // window.
                Ui.Do(() => Ui.Main.Size = before);
            }
        }
    }
}
