using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace Log4.Tests
{
    public class VentanaTests
    {
        [Fact]
        public void ArrancaConSusPestanasYListaLosPuertosAlPulsarPuerto()
        {
            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal("AS3006 - Modem GSM [V1.1.3]", form.Text);
                var pestanas = (TabControl)form.Controls.Find("tabControl1", true)[0];
                Assert.Equal(new[] { "CONFIG", "TEST" }, new[] { pestanas.TabPages[0].Text.Trim(), pestanas.TabPages[1].Text.Trim() });

                var puerto = (ComboBox)form.Controls.Find("comboCOMPuertoSerie", true)[0];
                puerto.Items.Add("viejo");
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(puerto, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Assert.Equal(SerialPort.GetPortNames(), puerto.Items.Cast<String>());
            }
        }
    }
}
