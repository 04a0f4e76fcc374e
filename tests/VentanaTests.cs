/*
 * Checks the window's title and tabs, and that the port list is rebuilt from the system each time
 * the port box is pressed.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;
using static Log4.Tests.Ventana;

namespace Log4.Tests
{
    public class VentanaTests
    {
        [Fact]
        public void ArrancaConSusPestanasYListaLosPuertosAlPulsarPuerto()
        {
            Probar("COM5", form =>
            {
                Assert.Equal("AS3006 - Modem GSM [V1.1.3]", form.Text);
                var pestanas = Control<TabControl>(form, "tabControl1");
                Assert.Equal(new[] { "CONFIG", "TEST" }, new[] { pestanas.TabPages[0].Text.Trim(), pestanas.TabPages[1].Text.Trim() });

                var puerto = Control<ComboBox>(form, "comboCOMPuertoSerie");
                puerto.Items.Add("viejo");
                // OnMouseDown is protected, so reflection simulates the press; "viejo" must give
                // way to exactly the current port names, in order.
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(puerto, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Assert.Equal(SerialPort.GetPortNames(), puerto.Items.Cast<String>());
            });
        }
    }
}
