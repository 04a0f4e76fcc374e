using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Log4.Tests
{
    // El equipo simulado de stubs/ detrás de un enlace propio, arrancado y detenido con stubs/as3006.sh
    public sealed class EquipoSimulado : IDisposable
    {
        /// <summary>
        /// A random suffix gives each instance its own link and log, so runs never share a device.
        /// </summary>
        public readonly String Enlace = "/tmp/ttyAS3006-prueba-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public EquipoSimulado(int senal = 17)
        {
            // The signal value goes to the script, and the device reports it back.
            Script("start " + Enlace + " " + senal);
        }

        // lo que el equipo recibió
        public String Recibido
        {
            get { return File.ReadAllText(Enlace + ".log"); }
        }

        /// <summary>
        /// Called twice when a test stops the device early, so a second stop must also exit 0.
        /// File.Delete ignores a missing file.
        /// </summary>
        public void Dispose()
        {
            Script("stop " + Enlace);
            File.Delete(Enlace + ".log");
        }

        static void Script(String argumentos)
        {
            // Four levels up from the test output directory, where stubs/ lives.
            String raiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            using (Process p = Process.Start(new ProcessStartInfo("bash", raiz + "/stubs/as3006.sh " + argumentos) { UseShellExecute = false }))
            {
                p.WaitForExit();
                // A failed start or stop fails the test here instead of hanging it later.
                Assert.Equal(0, p.ExitCode);
            }
        }
    }

    // La ventana como la crea Program, sus controles, y los avisos que muestra
    public static class Ventana
    {
        // cada ventana en su hilo, como un programa aparte: Application.Exit termina el bucle de mensajes del hilo
        public static void Probar(String puerto, Action<Form1> prueba)
        {
            // An exception escaping a worker thread would end the test process. It is captured
            // here and rethrown on the caller's thread with its stack trace kept.
            ExceptionDispatchInfo error = null;
            Thread hilo = new Thread(() =>
            {
                try
                {
                    using (Form1 form = new Form1())
                    {
                        form.Show();
                        // The port is chosen before the test body runs, because every button opens
                        // this port.
                        Control<ComboBox>(form, "comboCOMPuertoSerie").Text = puerto;
                        prueba(form);
                    }
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
            });
            // The window and its MessageBoxes need an STA thread.
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            if (error != null)
            {
                error.Throw();
            }
        }

        public static T Control<T>(Form form, String nombre) where T : Control
        {
            // Searches nested containers such as tabs and group boxes. An unknown name throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(nombre, true)[0];
        }

        public static void Pulsar(Form form, String boton)
        {
            Control<Button>(form, boton).PerformClick();
        }

        // atiende los timers de la ventana hasta que se cumple la condición, 10 s a lo sumo
        public static Boolean Esperar(Func<Boolean> condicion, int segundos = 10)
        {
            DateTime fin = DateTime.Now.AddSeconds(segundos);
            while (!condicion() && DateTime.Now < fin)
            {
                // WinForms timers tick only while this thread pumps messages.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked again so a condition that turns true right at the deadline still counts.
            return condicion();
        }

        // pulsa el botón y devuelve el texto del MessageBox que muestra (lo cierra), null si no muestra ninguno
        public static String Aviso(Form form, String boton)
        {
            String texto = null;
            // A modal MessageBox blocks PerformClick, but this timer keeps ticking inside its
            // modal loop every 100 ms.
            System.Windows.Forms.Timer mirar = new System.Windows.Forms.Timer { Interval = 100 };
            mirar.Tick += (s, e) =>
            {
                foreach (Form abierto in Application.OpenForms)
                {
                    if (abierto.GetType().Name == "MessageBoxForm")
                    {
                        // This depends on the private type and field names of the WinForms
                        // implementation in use.
                        texto = (String)abierto.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(abierto);
                        abierto.Close();
                        // Stopped at once so a later box is not closed as well.
                        mirar.Stop();
                        return;
                    }
                }
            };
            mirar.Start();
            Pulsar(form, boton);
            // Stopped again for the case where no box was shown.
            mirar.Stop();
            return texto;
        }
    }
}
