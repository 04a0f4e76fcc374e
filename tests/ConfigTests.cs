/*
 * Drives the CONFIG tab against the simulated AS3006 and checks the Modbus ASCII helpers directly.
 * Each test starts its own stub process, which keeps the written configuration in memory, so two
 * windows in one using block see the same device state.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;
using static Log4.Tests.Ventana;

namespace Log4.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void LeerCfgLlenaCadaCampoYHabilitaLosGrupos()
        {
            using (var equipo = new EquipoSimulado())
            {
                Probar(equipo.Enlace, form =>
                {
                    // No MessageBox means success. The stub answers 0x81 with seven config fields
                    // plus firmware; field five, "1", is expected as TS2621-TR at 19200 baud.
                    Assert.Null(Aviso(form, "btnLeer"));
                    Assert.Equal("AS3006-01", Control<TextBox>(form, "txtIdent").Text);
                    Assert.Equal("m2m.movistar", Control<ComboBox>(form, "cbApn").Text);
                    Assert.Equal("203.0.113.10", Control<ComboBox>(form, "cbUrl").Text);
                    Assert.Equal("5665", Control<ComboBox>(form, "cbPort").Text);
                    Assert.Equal("TS2621-TR", Control<ComboBox>(form, "cbEquipo").Text);
                    Assert.Equal("19200", Control<TextBox>(form, "txtBaud").Text);
                    Assert.Equal("15", Control<TextBox>(form, "txtT0").Text);
                    Assert.Equal("10", Control<TextBox>(form, "txtVentana").Text);
                    Assert.Equal("Firmware: 1.1.3", Control<Label>(form, "lblFirmware").Text);
                    Assert.True(Control<GroupBox>(form, "gbConfig").Enabled);
                    Assert.True(Control<GroupBox>(form, "gbSignal").Enabled);
                });
            }
        }

        [Fact]
        public void LoEscritoConEscribirCfgVuelveAlLeerloDeNuevo()
        {
            using (var equipo = new EquipoSimulado())
            {
                Probar(equipo.Enlace, form =>
                {
                    Aviso(form, "btnLeer");
                    Control<TextBox>(form, "txtIdent").Text = "EQUIPO-7";
                    Control<ComboBox>(form, "cbApn").Text = "internet.tigo.bo";
                    // Index 0 is expected to read back as 115200 baud.
                    Control<ComboBox>(form, "cbEquipo").SelectedIndex = 0;
                    Control<TextBox>(form, "txtT0").Text = "30";
                    Assert.Equal("Configuración grabada", Aviso(form, "btnEscribir"));
                });
                // A second window on the same stub reads what 0x82 stored; the stub takes a write
                // only with exactly seven fields, and the untouched cbUrl keeps its value.
                Probar(equipo.Enlace, form =>
                {
                    Aviso(form, "btnLeer");
                    Assert.Equal("EQUIPO-7", Control<TextBox>(form, "txtIdent").Text);
                    Assert.Equal("internet.tigo.bo", Control<ComboBox>(form, "cbApn").Text);
                    Assert.Equal("115200", Control<TextBox>(form, "txtBaud").Text);
                    Assert.Equal("30", Control<TextBox>(form, "txtT0").Text);
                    Assert.Equal("203.0.113.10", Control<ComboBox>(form, "cbUrl").Text);
                });
            }
        }

        [Fact]
        public void SenalGsmMuestraLaDelEquipoYGuionesSinRespuesta()
        {
            using (var equipo = new EquipoSimulado(23))
            {
                Probar(equipo.Enlace, form =>
                {
                    var senal = Control<Label>(form, "lblSignal");
                    Aviso(form, "btnLeer");
                    Pulsar(form, "btnSignal");
                    // The stub sends 23 as hex "17" and the label must show decimal; Esperar pumps
                    // messages so the window's timers can poll.
                    Assert.True(Esperar(() => senal.Text == "23"), senal.Text);
                    // With the stub stopped nothing answers, and the label must fall back to "
                    // --".
                    equipo.Dispose();   // el equipo deja de responder
                    Assert.True(Esperar(() => senal.Text == " --"), senal.Text);
                    Pulsar(form, "btnSignal");
                });
            }
        }

        [Fact]
        public void SalirAvisaAlEquipoYCierraLaVentana()
        {
            using (var equipo = new EquipoSimulado())
            {
                Probar(equipo.Enlace, form =>
                {
                    // saliendo is static and outlives earlier windows in this process, so it is
                    // reset.
                    Module1.saliendo = false;    // como al arrancar el programa
                    Pulsar(form, "btnSalir");
                    // Function 0x84: 0x00 + 0x84 = 0x84, and (-0x84) & 0xFF = 0x7C.
                    Assert.Contains("<- :00847C", equipo.Recibido);
                    Assert.True(form.IsDisposed);
                });
            }
        }

        [Fact]
        public void LeerCfgEnUnPuertoQueNoExisteLoAvisa()
        {
            Probar("COM5", form =>
            {
                // COM5 names no device here, so the config group stays disabled.
                Assert.Equal("No se puede abrir el puerto COM5", Aviso(form, "btnLeer"));
                Assert.False(Control<GroupBox>(form, "gbConfig").Enabled);
            });
        }

        [Fact]
        public void LeerCfgSinRespuestaValidaLoAvisa()
        {
            // un pty sin nadie que responda detrás; lo que llega queda en enlace.rx
            String enlace = "/tmp/ttyAS3006-mudo-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // socat -u copies only pty to file, so the window's writes land in .rx and nothing
            // comes back.
            Process socat = Process.Start("socat", "-u pty,link=" + enlace + ",raw,echo=0 CREATE:" + enlace + ".rx");
            try
            {
                Assert.True(Esperar(() => System.IO.File.Exists(enlace)));
                Probar(enlace, form =>
                {
                    // The read request is ":00817F" (LRC (-0x81) & 0xFF = 0x7F); unanswered, it is
                    // expected to go out three times.
                    Assert.Equal("El equipo no responde", Aviso(form, "btnLeer"));
                    Assert.False(Control<GroupBox>(form, "gbConfig").Enabled);
                });
                // los reintentos también salen por el puerto
                Assert.Equal(3, System.IO.File.ReadAllText(enlace + ".rx").Split(new[] { ":00817F" }, StringSplitOptions.None).Length - 1);
            }
            finally
            {
                // Waiting for socat closes the .rx file before deletion.
                Process.Start("kill", socat.Id.ToString()).WaitForExit();
                socat.WaitForExit();
                System.IO.File.Delete(enlace + ".rx");
            }
        }

        [Fact]
        public void LasTramasDelProtocoloSeChequeanYLeen()
        {
            Assert.True(Module1.MBChequearLRC(":00847C\r"));
            // 0x00 + 0x83 + 0x11 = 0x94, LRC 0x6C; digits are upper-cased, so "6c" matches.
            Assert.True(Module1.MBChequearLRC(":0083116c"));
            // 0x81 needs 7F, so 7E fails; a line without the colon is rejected.
            Assert.False(Module1.MBChequearLRC(":00817E"));
            Assert.False(Module1.MBChequearLRC("00847C"));
            Assert.Equal("AS3006-01,m2m.movistar", Module1.MBHexATexto("4153333030362D30312C6D326D2E6D6F766973746172"));
            Assert.Equal("2C312E", Module1.MBTextoAHex(",1."));
        }
    }
}
