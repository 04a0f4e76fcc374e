// Stand-in del equipo AS3006 y de su modem G24 (no es el equipo): lee por stdin lo que escribe el programa
// (líneas que terminan en CR o LF) y responde por stdout, para que socat lo lleve por un pseudo-terminal.
// Tramas Modbus ASCII: 0x81 leer config, 0x82 escribir config, 0x83 señal GSM, 0x84 vuelta al trabajo.
// ":1111111" abre el puente al G24: desde ahí una línea que no es trama es un comando AT. No se conecta a ninguna red.
// Uso: mono AS3006.exe [señal 0..31]. Deja en stderr lo que recibe.
using System;
using System.IO;
using System.Text;
using Log4;

namespace AS3006
{
        static class Program
        {
            static String config = "AS3006-01,m2m.movistar,203.0.113.10,5665,1,15,10";
            static String firmware = "1.1.3";
            static int senal = 17;
            static Boolean puente = false;      // puente abierto al G24
            static String llamada = "0";        // estado de AT+MIPCALL
            static String socket = "0";         // estado de AT+MIPOPEN
            static Stream salida;

            static void Main(String[] args)
            {
                if (args.Length > 0)
                {
                    senal = int.Parse(args[0]);
                }
                Stream entrada = Console.OpenStandardInput();
                salida = Console.OpenStandardOutput();
                String linea = "";
                int c;
                while ((c = entrada.ReadByte()) != -1)
                {
                    if (c != '\r' && c != '\n')
                    {
                        linea = linea + (char)c;
                    }
                    else if (linea != "")
                    {
                        Console.Error.WriteLine("<- " + linea);
                        try
                        {
                            Atender(linea);
                        }
                        catch (Exception)   // trama ilegible: sin respuesta
                        {
                        }
                        linea = "";
                    }
                }
            }

            static void Atender(String linea)
            {
                if (linea == ":1111111")
                {
                    puente = true;
                    Responder("G24 (stand-in): puente abierto");
                }
                else if (linea.StartsWith(":"))
                {
                    if (Module1.MBChequearLRC(linea))   // LRC erróneo: sin respuesta
                    {
                        AtenderTrama(linea.Substring(3, 2), Module1.MBHexATexto(linea.Substring(5, linea.Length - 7)));
                    }
                }
                else if (puente)
                {
                    Responder(linea);                   // eco del modem
                    Responder(AtenderAT(linea));
                }
            }

            static void AtenderTrama(String funcion, String texto)
            {
                if (funcion == "81")
                {
                    Responder(Trama("81", Module1.MBTextoAHex(config + "," + firmware)));
                }
                else if (funcion == "82" && texto.Split(',').Length == 7)
                {
                    config = texto;
                    Responder(Trama("82", ""));
                }
                else if (funcion == "83")
                {
                    Responder(Trama("83", senal.ToString("X2")));
                }
                else if (funcion == "84")
                {
                    puente = false;
                    Responder(Trama("84", ""));
                }
            }

            static String AtenderAT(String comando)
            {
                if (comando == "AT+CREG?")
                {
                    return "+CREG: 0,1\r\nOK";
                }
                if (comando == "AT+CSQ")
                {
                    return "+CSQ: " + senal + ",99\r\nOK";
                }
                if (comando.StartsWith("AT+MIPCALL=1,\""))
                {
                    llamada = "1,10.0.0.2";
                }
                else if (comando.StartsWith("AT+MIPOPEN=1,0,\"") && llamada != "0")
                {
                    socket = "1,1";
                }
                else if (comando != "AT+MIPCALL?" && comando != "AT+MIPOPEN?")
                {
                    return "ERROR";
                }
                return (comando.StartsWith("AT+MIPCALL") ? "+MIPCALL: " + llamada : "+MIPOPEN: " + socket) + "\r\nOK";
            }

            static String Trama(String funcion, String datos)
            {
                String trama = ":00" + funcion + datos;
                return trama + Module1.MBCalcularLRC(trama);
            }

            static void Responder(String texto)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(texto + "\r\n");
                salida.Write(bytes, 0, bytes.Length);
                salida.Flush();
            }
        }
}
