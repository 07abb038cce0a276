/*
 * Tests the printer settings panel with both printer ports in SystemSettings.xml pointed at
 * temporary files, so each test print can be read back as what a printer would receive. The
 * constructor saves SystemSettings.xml and ITC_CONFIG.xml as text before changing anything.
 * Dispose writes both back, rereads the settings and deletes the port files, since tests edit, and
 * even delete, these files. Set edits one node under parametros/impresion and rereads the settings
 * at once, Saved reads one back, and Received empties a port after reading it so each print is
 * seen on its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static SSMWM.Tests.MessageBoxes;

namespace SSMWM.Tests
{
    /// <summary>The printer settings screen (PanelImpresion): choosing the printers and their test prints.</summary>
    public class PrintTests : IDisposable
    {
        readonly MessageBoxes boxes = new MessageBoxes();
        readonly string settings = Path.Combine(General.ruta_app, "SystemSettings.xml");
        readonly string itc = Path.Combine(General.ruta_app, "ITC_CONFIG.xml");
        /// <summary>
        /// Filled before Set runs, so they hold the ports as they were; Dispose restores them.
        /// </summary>
        readonly string savedSettings, savedItc;
        // The printers' ports: plain files, which the printer stand-ins write to.
        readonly string tickets = Path.GetTempFileName(), etiquetas = Path.GetTempFileName();

        /// <summary>
        /// Each test gets a fresh install, a fresh copy of both files and two empty port files.
        /// </summary>
        public PrintTests()
        {
            FreshInstall();
            savedSettings = File.ReadAllText(settings);
            savedItc = File.ReadAllText(itc);
            Set("impresora_tickets/puerto", tickets);
            Set("impresora_etiquetas/puerto", etiquetas);
        }

        public void Dispose()
        {
            boxes.Dispose();
            File.WriteAllText(settings, savedSettings);
            File.WriteAllText(itc, savedItc);
            new General().lee_configuraciones();
            File.Delete(tickets);
            File.Delete(etiquetas);
        }

        /// <summary>
        /// The path is relative to parametros/impresion, such as impresora_tickets/puerto; a
        /// missing node makes SelectSingleNode return null and this method throw.
        /// </summary>
        void Set(string path, string value)
        {
            var xml = new XmlDocument();
            xml.Load(settings);
            xml.SelectSingleNode("parametros/impresion/" + path).InnerText = value;
            xml.Save(settings);
            // Rereading makes the panel opened afterwards see the new value.
            new General().lee_configuraciones();
        }

        string Saved(string path)
        {
            var xml = new XmlDocument();
            xml.Load(settings);
            return xml.SelectSingleNode("parametros/impresion/" + path).InnerText;
        }

        /// <summary>What a printer received since the last look.</summary>
        static string Received(string port)
        {
            // Emptying the file after reading makes the next call return only what was printed
            // since.
            string text = File.ReadAllText(port);
            File.WriteAllText(port, "");
            return text;
        }

        static ComboBox Combo(Form f, string name) => (ComboBox)Field(f, name);

        [Fact]
        public void Each_ticket_printer_chosen_is_saved_and_its_test_print_reaches_its_port()
        {
            var received = new List<string>();
            boxes.When("PanelImpresion", Later(f =>
            {
                // Indexes 0 to 2 of the tickets combo, saved as Zebra, Intermec and ESCPOS in that
                // order, as the assertions show.
                foreach (int lenguaje in new[] { 0, 1, 2 })
                {
                    Combo(f, "comboImpresorasTickets").SelectedIndex = lenguaje;
                    ((Button)Field(f, "btnImprimir")).PerformClick();
                    // The brand is read from the file, showing that picking in the combo already
                    // stored it by the time the test print is done.
                    received.Add(Saved("impresora_tickets/marca") + ": " + Received(tickets));
                }
                ((Button)Field(f, "imageButton1")).PerformClick();
                // The label printer's test print goes through imageButton1; its saved model
                // prefixes what its port received.
                received.Add(Saved("impresora_etiquetas/modelo") + ": " + Received(etiquetas));
                Menu(f, 0);
            }));

            new PanelImpresion().ShowDialog();

            // Three ticket prints and one label print.
            Assert.Equal(4, received.Count);
            // The Zebra print is checked only at its start and end.
            Assert.StartsWith("Zebra: ! 0 384 180 250 1\r\nPAGE-WIDTH 400\r\n", received[0]);
            Assert.EndsWith("\r\nPRINT\r\n", received[0]);
            // The expected text contains today's short date, built with the same DateTime.Now
            // formatting the print uses.
            Assert.Equal("Intermec: \x1b" + "EZ\r\nPRUEBA DE IMPRESION\r\nHello world - " + DateTime.Now.ToShortDateString() + "\r\n********************" + string.Concat(Enumerable.Repeat("\r\n", 7)), received[1]);
            Assert.StartsWith("ESCPOS: \x1b!\x01La impresora fue configurada exitosamente.\r\n\x1b!\x00", received[2]);
            Assert.StartsWith("Zebra RW220: ! 0 384 180 250 1\r\n", received[3]);
            Assert.EndsWith("\r\nFORM\r\n! UTILITIES\r\nSET-TOF 0\r\nPRINT\r\n", received[3]);
            var config = new XmlDocument();
            config.Load(itc);
            // Choosing the tickets printer also writes its port into ITC_CONFIG.xml, as Port7's
            // PORT attribute with a trailing colon.
            Assert.Equal(tickets + ":", config.SelectSingleNode("LinePrinterConfig/PrinterPorts/Port7/@PORT").Value);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void A_test_print_to_a_port_that_cannot_be_opened_is_reported()
        {
            // A port whose directory does not exist, so opening it fails for every brand.
            Set("impresora_tickets/puerto", "/no/existe/impresora");
            boxes.When("PanelImpresion", Later(f =>
            {
                foreach (int lenguaje in new[] { 0, 1, 2 })
                {
                    Combo(f, "comboImpresorasTickets").SelectedIndex = lenguaje;
                    ((Button)Field(f, "btnImprimir")).PerformClick();
                }
                Menu(f, 0);
            }));

            new PanelImpresion().ShowDialog();

            // Each collected text ends in a newline, so one message per print gives three newline
            // characters.
            Assert.Equal(3, boxes.Text.Split('\n').Length - 1);
            // The failed prints created no file at that path.
            Assert.False(File.Exists("/no/existe/impresora"));
        }

        [Fact]
        public void A_saved_Intermec_PR2_stays_chosen_when_the_panel_opens_and_prints_as_PR2()
        {
            // Brand and model are saved before the panel opens, to check that it loads them rather
            // than a default.
            Set("impresora_tickets/marca", "Intermec");
            Set("impresora_tickets/modelo", "PR2Bt_37COL");
            string received = null;
            boxes.When("PanelImpresion", Later(f =>
            {
                ((Button)Field(f, "btnImprimir")).PerformClick();
                received = Received(tickets);
                Menu(f, 0);
            }));

            new PanelImpresion().ShowDialog();

            // Opening the panel and printing left the saved model unchanged.
            Assert.Equal("PR2Bt_37COL", Saved("impresora_tickets/modelo"));
            Assert.StartsWith("\x1b" + "EZ{LP}\r\nPRUEBA DE IMPRESION\r\n", received);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void A_ticket_printer_choice_that_cannot_be_saved_is_reported()
        {
            // Without ITC_CONFIG.xml the choice cannot be written there; Dispose restores the
            // file.
            File.Delete(itc);
            boxes.When("PanelImpresion", Later(f =>
            {
                Combo(f, "comboImpresorasTickets").SelectedIndex = 1;
                Menu(f, 0);
            }));

            new PanelImpresion().ShowDialog();

            // The message names the file that could not be saved.
            Assert.Contains("ITC_CONFIG.xml", boxes.Text);
        }
    }
}
