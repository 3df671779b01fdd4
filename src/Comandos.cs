/*
 * Frames a command with STX and ENQ markers, a position-weighted hex checksum and a closing ETX.
 */
using System;
using System.Text;

namespace Nexus_Command
{
    public class Comandos
    {
        private const int SOH = 0x01;
        private const int STX = 0x02;
        private const int ETX = 0x03;
        private const short ENQ = 0x05;

        public string WrapVolCommand(string command)
        {
            // STX is prepended only if it is absent anywhere in the string.
            int index = command.IndexOf(Convert.ToChar(STX));
            if (index < 0)
                command = Convert.ToChar(STX) + command;

            index = command.IndexOf(Convert.ToChar(ENQ));
            if (index < 0)
                command = command + Convert.ToChar(ENQ);

            int sumaASCIIHex = 0;
            // Each byte is multiplied by its 1-based position, markers included: STX "A" ENQ gives
            // 2+130+15=147, hex 93.
            for (int i = 0; i < command.Length; ++i)
                sumaASCIIHex += Encoding.ASCII.GetBytes(command.Substring(i, 1))[0] * (i + 1);

            // Keeps the last four hex digits, zero-padded, e.g. "0093".
            String fchk = String.Format("0000{0}", sumaASCIIHex.ToString("X"));
            fchk = fchk.Substring(fchk.Length - 4);

            return String.Format("{0}{1}{2}", command, fchk, Convert.ToChar(ETX));
        }
    }
}
