/*
 * Drives the TEST tab, where the window talks to the stub's G24 bridge as a terminal. Every test
 * but the last first opens the bridge through Iniciar and then waits on the terminal text, since
 * replies arrive asynchronously through the window's timers.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Log4.Tests.Ventana;

namespace Log4.Tests
{
    public class TestTabTests
    {
        // en la pestaña TEST, INICIAR abre el puente al G24 y espera su línea
        static TextBox Iniciar(Form1 form)
        {
            var terminal = Control<TextBox>(form, "tbTerm");
            Control<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Pulsar(form, "btnG24");
            // The stub prints this only after ":1111111", and from then on treats any line that is
            // not a frame as an AT command.
            Assert.True(Esperar(() => terminal.Text.Contains("puente abierto")), terminal.Text);
            return terminal;
        }

        [Fact]
        public void IniciarMuestraLaLineaDelPuente()
        {
            using (var equipo = new EquipoSimulado())
            {
                Probar(equipo.Enlace, form => Iniciar(form));
            }
        }

        [Fact]
        public void UnaConsultaMuestraElEcoYLaRespuestaDelModem()
        {
            using (var equipo = new EquipoSimulado(12))
            {
                Probar(equipo.Enlace, form =>
                {
                    var terminal = Iniciar(form);
                    Pulsar(form, "btnCsqQry");
                    // The stub echoes the command, then sends "+CSQ: 12,99" and "OK"; waiting for
                    // the last line means both earlier ones are already shown.
                    Assert.True(Esperar(() => terminal.Text.Contains("OK")), terminal.Text);
                    Assert.Contains("AT+CSQ", terminal.Text);
                    Assert.Contains("+CSQ: 12,99", terminal.Text);
                });
            }
        }

        [Fact]
        public void ConGwyYConSrvLlevanLosValoresDeLaPestanaConfig()
        {
            using (var equipo = new EquipoSimulado())
            {
                Probar(equipo.Enlace, form =>
                {
                    // Typed on the CONFIG tab without a read, these must be what the AT commands
                    // carry.
                    Control<ComboBox>(form, "cbApn").Text = "internet.tigo.bo";
                    Control<ComboBox>(form, "cbUrl").Text = "datos.telemetria.example";
                    Control<ComboBox>(form, "cbPort").Text = "1001";
                    var terminal = Iniciar(form);
                    Pulsar(form, "btnCall");
                    Assert.True(Esperar(() => terminal.Text.Contains("+MIPCALL: 1,")), terminal.Text);
                    // The stub reports an open socket only after a MIPCALL, so btnCall goes first.
                    Pulsar(form, "btnSrv");
                    Assert.True(Esperar(() => terminal.Text.Contains("+MIPOPEN: 1,1")), terminal.Text);
                    // Recibido holds the exact received lines, checking the quoting and the
                    // trailing ",0".
                    Assert.Contains("<- AT+MIPCALL=1,\"internet.tigo.bo\"", equipo.Recibido);
                    Assert.Contains("<- AT+MIPOPEN=1,0,\"datos.telemetria.example\",1001,0", equipo.Recibido);
                });
            }
        }

        [Fact]
        public void EnviarConElAtPorOmisionMuestraError()
        {
            using (var equipo = new EquipoSimulado())
            {
                Probar(equipo.Enlace, form =>
                {
                    var terminal = Iniciar(form);
                    Pulsar(form, "bComando");
                    // The stub answers ERROR to any AT command it does not know.
                    Assert.True(Esperar(() => terminal.Text.Contains("ERROR")), terminal.Text);
                    Assert.Contains("AT+", terminal.Text);
                });
            }
        }

        [Fact]
        public void UnPuertoQueNoSePuedeAbrirNoTerminaElPrograma()
        {
            Probar("COM5", form =>
            {
                Control<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Assert.Equal("No se puede abrir el puerto COM5", Aviso(form, "btnG24"));
                // Pumping for one second lets anything the press started run; the window must
                // survive with an empty terminal.
                Pulsar(form, "btnRegQry");
                Esperar(() => false, 1);
                Assert.False(form.IsDisposed);
                Assert.Equal("", Control<TextBox>(form, "tbTerm").Text);
            });
        }
    }
}
