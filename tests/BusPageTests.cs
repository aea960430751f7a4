/*
 * Exercises the SMBus and I2C pages against a device that answers at address 0xA0, checking writes
 * by reading them back and failures by the text Click collects from the message window. Each
 * fixture's SetUp opens its tab and types that address before every test.
 */
using NUnit.Framework;

namespace Demo.Tests
{
    [TestFixture]
    public class SMBusPageTests : PageTest
    {
        /// <summary>
        /// Positions of the protocol entries in comboBox_Protocol, used with Select, which picks by
        /// index.
        /// </summary>
        private const int QUICK = 0, BYTE = 1, BYTE_DATA = 2, WORD_DATA = 3;

        [SetUp]
        public void OpenPage()
        {
            Open("tabPage_SMBus");
            Type("textBox_Address", "0xA0");
        }

        [Test]
        public void ScanFindsTheDevice()
        {
            Click("button_Scan");
            // The scan lists 0x50, which is the 0xA0 typed in setup shifted right by one, the
            // usual 7-bit form of an 8-bit bus address.
            CollectionAssert.AreEqual(new[] { "0x50" }, Get<System.Windows.Forms.ListBox>("listBox_Device").Items);
        }

        [Test]
        public void ByteDataWrittenReadsBack()
        {
            Select("comboBox_Protocol", BYTE_DATA);
            Type("textBox_Register", "0x10");
            Type("textBox_Data", "0x5A");
            Assert.AreEqual("", Click("button_Write"));
            // Zeroing the data box before Read means the 0x5A asserted must come back from the
            // device.
            Type("textBox_Data", "0");
            Assert.AreEqual("", Click("button_Read"));
            Assert.AreEqual("0x5A", Text("textBox_Data"));
        }

        [Test]
        public void WordDataWrittenReadsBackLowByteFirst()
        {
            Select("comboBox_Protocol", WORD_DATA);
            // The register is typed in decimal here, unlike the hex used elsewhere.
            Type("textBox_Register", "32");
            Type("textBox_Data", "0x1234");
            Click("button_Write");
            Type("textBox_Data", "0");
            Click("button_Read");
            Assert.AreEqual("0x1234", Text("textBox_Data"));

            // A one-byte read of the same register gives 0x34, the low byte of 0x1234, so the word
            // is stored low byte first.
            Select("comboBox_Protocol", BYTE_DATA);
            Click("button_Read");
            Assert.AreEqual("0x34", Text("textBox_Data"));
        }

        [Test]
        public void SendByteSetsThePointerThatReceiveByteReads()
        {
            // Stores 0x77 at register 0x40; the BYTE write below then sends 0x40 alone as a
            // pointer, and the BYTE read returns the byte it points at.
            Select("comboBox_Protocol", BYTE_DATA);
            Type("textBox_Register", "0x40");
            Type("textBox_Data", "0x77");
            Click("button_Write");

            Select("comboBox_Protocol", BYTE);
            Type("textBox_Data", "0x40");
            Click("button_Write");
            Type("textBox_Data", "0");
            Assert.AreEqual("", Click("button_Read"));
            Assert.AreEqual("0x77", Text("textBox_Data"));
        }

        [Test]
        public void AnAbsentAddressFails()
        {
            // Nothing answers at 0x90, so both a quick read and a byte-data read fail, each with
            // its own message.
            Type("textBox_Address", "0x90");
            Select("comboBox_Protocol", QUICK);
            StringAssert.Contains("SUSI EC SMBus: SusiSMBusReadQuick() failed", Click("button_Read"));
            Select("comboBox_Protocol", BYTE_DATA);
            StringAssert.Contains("SUSI EC SMBus: SusiSMBusReadByte() failed", Click("button_Read"));
        }
    }

    [TestFixture]
    public class I2CPageTests : PageTest
    {
        [SetUp]
        public void OpenPage()
        {
            Open("tabPage_I2C");
            Type("textBox_Address", "0xA0");
        }

        [Test]
        public void RegisterWrittenReadsBack()
        {
            // PRIMARY is the device selected when the page opens.
            Assert.AreEqual("PRIMARY", Text("comboBox_Device"));
            Type("textBox_Register", "0x80");
            Type("textBox_RegData", "0xC3");
            Assert.AreEqual("", Click("button_RegWrite"));
            Type("textBox_RegData", "0");
            Assert.AreEqual("", Click("button_RegRead"));
            Assert.AreEqual("0xC3", Text("textBox_RegData"));
        }

        [Test]
        public void BytesWrittenReadBackFromTheRegisterPointer()
        {
            // The first byte, 0x90, is the register pointer and the rest are stored from there:
            // 0x41 at 0x90, 0x42 at 0x91.
            Type("textBox_WriteData", "0x90 0x41 0x42");
            Assert.AreEqual("", Click("button_Write"));

            Type("textBox_WriteData", "0x90");
            Type("textBox_ReadLength", "2");
            Assert.AreEqual("", Click("button_WriteRead"));
            Assert.AreEqual("0x41 0x42", Text("textBox_ReadData"));

            // Writing 0x90 alone resets the pointer, so a plain 3-byte read gets both stored bytes
            // plus 0x00 from 0x92.
            Click("button_Write");
            Type("textBox_ReadLength", "3");
            Assert.AreEqual("", Click("button_Read"));
            Assert.AreEqual("0x41 0x42 0x00", Text("textBox_ReadData"));

            // Two spaces between bytes are still accepted.
            Type("textBox_WriteData", "0x90  0x43");
            Assert.AreEqual("", Click("button_Write"));
        }

        [Test]
        public void AByteAbove255IsRefused()
        {
            // 0x1FF does not fit in a byte and 0xZZ is not hex; each gets the same error.
            Type("textBox_WriteData", "0x00 0x1FF");
            StringAssert.Contains("SUSI EC I2C: Input data error", Click("button_Write"));
            Type("textBox_WriteData", "0x90 0xZZ");
            StringAssert.Contains("SUSI EC I2C: Input data error", Click("button_Write"));
        }

        [Test]
        public void FrequencyIsKeptUpToTheMax()
        {
            // The page shows a maximum of 400; 250 is kept, 401 is rejected, and the read-back
            // still giving 250 shows the failed set left the frequency unchanged.
            Assert.AreEqual("400", Text("label_MaxFreq"));
            Type("textBox_Freq", "250");
            Assert.AreEqual("", Click("button_FreqSet"));
            Type("textBox_Freq", "401");
            StringAssert.Contains("SUSI EC I2C: SusiI2CSetFrequency() failed", Click("button_FreqSet"));
            Click("button_FreqGet");
            Assert.AreEqual("250", Text("textBox_Freq"));
        }
    }
}
