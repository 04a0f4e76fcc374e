using System;

namespace Log4
{
        /// <summary>
        /// Shared static state: it survives between tests in one process, so tests that depend on
        /// it set it first.
        /// </summary>
        public static class Module1
        {
            public static int reintentos = 0;               // lecturas hechas del último pedido al equipo
            public static Boolean saliendo = false;         // ya se avisó al equipo que vuelve a trabajar
            public static int caracteresRx = 0;             // caracteres que tmrRx lee antes de detenerse en un fin de línea

            // LRC Modbus ASCII de una trama ":" + pares hex: complemento a dos de la suma de sus bytes
            public static String MBCalcularLRC(String trama)
            {
                int suma = 0;
                // Starting at 1 skips the ':'. A lone trailing hex digit is never summed.
                for (int i = 1; i + 1 < trama.Length; i = i + 2)
                {
                    // A pair that is not hex throws FormatException.
                    suma = suma + Convert.ToByte(trama.Substring(i, 2), 16);
                }
                return ((-suma) & 0xFF).ToString("X2");
            }

            // true si los 2 últimos caracteres hex de la línea son el LRC de lo anterior (la línea puede terminar en CR)
            public static Boolean MBChequearLRC(String cadena)
            {
                // The line must end in the LRC itself. A lone ':' makes Substring throw.
                cadena = cadena.TrimEnd('\r', '\n');
                // The received LRC is uppercased, so lowercase hex digits also pass.
                return cadena.StartsWith(":") && MBCalcularLRC(cadena.Substring(0, cadena.Length - 2)) == cadena.Substring(cadena.Length - 2).ToUpper();
            }

            // datos de una trama: cada caracter del texto como un par hex
            public static String MBTextoAHex(String texto)
            {
                String hex = "";
                foreach (char c in texto)
                {
                    // "X2" is a minimum width, so only characters below 0x100 give exactly one
                    // pair.
                    hex = hex + ((int)c).ToString("X2");
                }
                return hex;
            }

            /// <summary>
            /// Inverse of MBTextoAHex for characters below 0x100. An odd trailing digit is dropped.
            /// </summary>
            public static String MBHexATexto(String hex)
            {
                String texto = "";
                for (int i = 0; i + 1 < hex.Length; i = i + 2)
                {
                    texto = texto + (char)Convert.ToByte(hex.Substring(i, 2), 16);
                }
                return texto;
            }
        }
}
