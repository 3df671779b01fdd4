/*
 * Tests WrapVolCommand's frame of STX, command, ENQ, four hex checksum digits and ETX, that STX
 * and ENQ already present are not doubled, and that an overflowing checksum keeps only its low
 * four digits.
 */
using System;
using Xunit;

namespace Nexus_Command
{
    public class ComandosTests
    {
        [Fact]
        public void EnmarcaElComando()
        {
            // The checksum is a position-weighted sum: 2*1 + 65*2 + 5*3 = 147 = 0x93, padded to
            // 0093.
            Assert.Equal("\u0002A\u00050093\u0003", new Comandos().WrapVolCommand("A"));
        }

        [Fact]
        public void NoRepiteSTXNiENQ()
        {
            Assert.Equal("\u0002A\u00050093\u0003", new Comandos().WrapVolCommand("\u0002A\u0005"));
        }

        [Fact]
        public void ChecksumGuardaCuatroDigitos()
        {
            // 2*1 + 65*(2+...+48) + 5*49 = 76622 = 0x12B4E
            String command = new String('A', 47);
            Assert.Equal(String.Format("\u0002{0}\u00052B4E\u0003", command), new Comandos().WrapVolCommand(command));
        }
    }
}
