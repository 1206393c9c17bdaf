using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO.Pipes;


using stdfnc;

namespace SuperGorillaMaker2.Core.LevelLoading.Maps
{
    /// <summary>
    /// One level's setup record in the style bank, spanning offsets 0 to 20 from Address (21
    /// bytes), with unused bytes at 1, 3, 5, 15 and 17.
    /// </summary>
    public class LevelISD
    {
        public byte AdditionalPalette; //This contains information about what palette will be loaded into the second half of BG/OBJ palette memory.
        public byte Effect1; //Unknown simillar set to a bunch of 0x16 and a few 0x17 values.

        public byte BGM; //Parameter for AM_TRACK command sent to sound driver.

        public ushort BasePalette;
        public ushort Unknown1; //Will be 0xFFFF if BasePalette is not 0xFFFF. But will also sometimes be 0xFFFF.
        public ushort Unknown2; //Unknown always 0x0000.
        public byte PPURenderingMethod; //Determines how the the layers should be mixed in the name table structure / PPU state.

        public byte Tileset; //Determines which LevelMaps, graphic bank and tileset collection will be loaded.

        public byte ScreenRefreshingMethod; //Possibly determines how graphics will be loaded into VRAM during change of game states. Always set to 0x01.
        public byte MapScrollingMethod; //Determines how the screen regions are represented in the PPU name table structure, most notablly how they will wrap around.

        public byte MapGroup; //Unknown - Map_GD is used as an offset into an exception list. Here set to 0x00 mostly, the next most common is 0x02, which would indicate Map_SLIDET_details.

        public byte Effect2;
        public byte SpecialEffectBits; //Unmapped IO. Controls small additonal setup parameters used on occasion.
        /// <summary>
        /// Offset of the record within the style bank. Changing it makes Write store the fields at
        /// the new location.
        /// </summary>
        public ushort Address { get; set; }

        /// <summary>
        /// Reads every field immediately from the current ROM image, so later changes to the ROM
        /// are not reflected until a new instance is made.
        /// </summary>
        public LevelISD(ushort Address)
        {
            this.Address = Address;

            // Each value is read as a 16-bit word and cast to byte, so only the low 8 bits of that
            // word are kept. Reading at offset 12 and then at 13 covers overlapping words, but
            // each field keeps just its own byte.
            AdditionalPalette = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 0);
            Effect1 = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 2);

            BGM = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 4);

            BasePalette = stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 6);
            Unknown1 = stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 8);
            Unknown2 = stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 10);

            PPURenderingMethod = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 12);

            Tileset = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 13);

            ScreenRefreshingMethod = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 14);
            MapScrollingMethod = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 16);

            MapGroup = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 18);

            Effect2 = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 19);

            SpecialEffectBits = (byte)stdio.ReadUWord(SuperGorillaMaker2.ROM, SuperGorillaMaker2.StyleBank, Address, 20);
        }

        /// <summary>
        /// Writes back to the same offsets the constructor reads. Byte fields write one byte, so
        /// the unused byte after offsets 0, 2, 4, 14 and 16 is never changed. No two writes
        /// overlap, so their order does not matter.
        /// </summary>
        public void Write()
        {
            stdio.WriteByte(SuperGorillaMaker2.ROM, AdditionalPalette, SuperGorillaMaker2.StyleBank, Address, 0);
            stdio.WriteByte(SuperGorillaMaker2.ROM, Effect1, SuperGorillaMaker2.StyleBank, Address, 2);

            stdio.WriteByte(SuperGorillaMaker2.ROM, BGM, SuperGorillaMaker2.StyleBank, Address, 4);

            // Only these three fields are written as full 16-bit words at offsets 6, 8 and 10.
            stdio.WriteWord(SuperGorillaMaker2.ROM, BasePalette, SuperGorillaMaker2.StyleBank, Address, 6);
            stdio.WriteWord(SuperGorillaMaker2.ROM, Unknown1, SuperGorillaMaker2.StyleBank, Address, 8);
            stdio.WriteWord(SuperGorillaMaker2.ROM, Unknown2, SuperGorillaMaker2.StyleBank, Address, 10);

            stdio.WriteByte(SuperGorillaMaker2.ROM, PPURenderingMethod, SuperGorillaMaker2.StyleBank, Address, 12);

            stdio.WriteByte(SuperGorillaMaker2.ROM, Tileset, SuperGorillaMaker2.StyleBank, Address, 13);

            stdio.WriteByte(SuperGorillaMaker2.ROM, ScreenRefreshingMethod, SuperGorillaMaker2.StyleBank, Address, 14);
            stdio.WriteByte(SuperGorillaMaker2.ROM, MapScrollingMethod, SuperGorillaMaker2.StyleBank, Address, 16);

            stdio.WriteByte(SuperGorillaMaker2.ROM, MapGroup, SuperGorillaMaker2.StyleBank, Address, 18);

            stdio.WriteByte(SuperGorillaMaker2.ROM, Effect2, SuperGorillaMaker2.StyleBank, Address, 19);

            stdio.WriteByte(SuperGorillaMaker2.ROM, SpecialEffectBits, SuperGorillaMaker2.StyleBank, Address, 20);
        }
    }
}
