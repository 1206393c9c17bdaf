/*
 * Static helpers read and write little-endian words, dwords, three-byte pointers and byte runs in
 * one flat byte array that mirrors a banked address space, finding each value at bank << 16 |
 * address or through a LADRS value. Most operations come in four shapes: bank plus address or
 * LADRS, each with or without a short index. They also come in three modes: direct, indirect
 * through a 16-bit pointer kept in the same bank, and indirect-long through a four-byte read
 * turned into a LADRS. Readers return new values or copies and leave the array untouched, while
 * writers change the caller's array in place. The indirect writers find their targets by calling
 * ReadUWord and ReadDword from this class, so readers and writers follow pointers laid out the
 * same way.
 */
namespace stdfnc
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Reads and writes little-endian values in a flat image addressed as bank &lt;&lt; 16 |
    /// address. For example, bank 0x02 with address 0x8000 is buffer offset 0x028000, so the buffer
    /// must reach at least that far. Every overload throws on an offset outside the buffer, and
    /// none of them check bounds first.
    /// </summary>
    public static class stdio
    {
        /// <summary>
        /// Reads two bytes at offset (bank &lt;&lt; 16 | address). BitConverter uses the host's
        /// byte order, which is little-endian on the platforms this targets.
        /// </summary>
        public static ushort ReadUWord(byte[] buffer, byte bank, ushort address)
        {
            // The bank fills bits 16 to 23 and the ushort address fills the low sixteen, so the
            // two parts never overlap. Bank 0x7E with address 0x0010 gives offset 0x7E0010.
            return BitConverter.ToUInt16(buffer, bank << 16 | address);
        }

        /// <summary>
        /// The LADRS overload skips the shift and OR and uses AbsoluteLong directly as the buffer
        /// index. Whatever AbsoluteLong yields decides the offset.
        /// </summary>
        public static ushort ReadUWord(byte[] buffer, LADRS address)
        {
            return BitConverter.ToUInt16(buffer, address.AbsoluteLong);
        }

        /// <summary>
        /// Reads two bytes at a plain offset, as for a sprite's RAM image.
        /// </summary>
        public static ushort ReadUWord(byte[] buffer, int offset)
        {
            // No bank is involved, so offset is the index. BitConverter throws for a negative
            // offset or one with fewer than two bytes left, such as offset 9 in a ten-byte buffer.
            return BitConverter.ToUInt16(buffer, offset);
        }

        /// <summary>
        /// Addition binds tighter than shift and OR, so index is added to address before the bank
        /// is ORed in. For example, bank 0x01, address 0x8000 and index 4 give offset 0x018004.
        /// </summary>
        public static ushort ReadUWord(byte[] buffer, byte bank, ushort address, short index)
        {
            return BitConverter.ToUInt16(buffer, bank << 16 | address + (ushort)index);
        }

        /// <summary>
        /// Here index is added to AbsoluteLong as a signed int, so a negative index moves
        /// backwards. Index -2 applied to offset 0x018004 reads at 0x018002.
        /// </summary>
        public static ushort ReadUWord(byte[] buffer, LADRS address, short index)
        {
            return BitConverter.ToUInt16(buffer, address.AbsoluteLong + index);
        }

        /// <summary>
        /// The 16-bit pointer found at the first location is always followed within the same bank.
        /// For example, if bank 0x03 at 0x9000 holds 00 A0, the word is read from 0x03A000.
        /// </summary>
        public static ushort ReadUWordIndirect(byte[] buffer, byte bank, ushort address)
        {
            // The pointer is read unsigned, so stored bytes FF FF become 0xFFFF. The target offset
            // then tops out at bank << 16 | 0xFFFF, and a two-byte read there reaches the first
            // byte of the next bank's range.
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address);
            return BitConverter.ToUInt16(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The bank is taken from the LADRS itself, so the pointed-to word lies in the same bank as
        /// the pointer.
        /// </summary>
        public static ushort ReadUWordIndirect(byte[] buffer, LADRS address)
        {
            // AbsoluteLong chooses where the pointer is read and Bank chooses the target bank, and
            // both come from the same LADRS value.
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong);
            return BitConverter.ToUInt16(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// index moves only the place the pointer is read, never the target. With bank 0x03,
        /// address 0x9000 and index 2, the pointer comes from 0x039002; if it holds 00 A0, the word
        /// comes from 0x03A000.
        /// </summary>
        public static ushort ReadUWordIndirect(byte[] buffer, byte bank, ushort address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address + (ushort)index);
            return BitConverter.ToUInt16(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The target bank is always address.Bank, even when AbsoluteLong + index lands the pointer
        /// read in a different bank.
        /// </summary>
        public static ushort ReadUWordIndirect(byte[] buffer, LADRS address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong + index);
            return BitConverter.ToUInt16(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// Four bytes are read at the pointer location and passed whole to LADRS. The buffer
        /// therefore needs one byte past the three-byte pointer.
        /// </summary>
        public static ushort ReadUWordIndirectLong(byte[] buffer, byte bank, ushort address)
        {
            // The four bytes are read little-endian, so stored bytes 00 80 C5 followed by any
            // fourth byte give an int whose low three bytes are 0xC58000. This is the layout
            // WriteLADRS stores. What happens to the fourth byte is decided inside LADRS.
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address));
            return BitConverter.ToUInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// The pointer location is AbsoluteLong, and the target can be in any bank because it comes
        /// wholly from the stored long pointer.
        /// </summary>
        public static ushort ReadUWordIndirectLong(byte[] buffer, LADRS address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong));
            return BitConverter.ToUInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// index shifts only the pointer location. The four bytes at bank &lt;&lt; 16 | address +
        /// index become the LADRS whose AbsoluteLong is then read.
        /// </summary>
        public static ushort ReadUWordIndirectLong(byte[] buffer, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address + (ushort)index));
            return BitConverter.ToUInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// A negative index is allowed because it is plain signed addition to AbsoluteLong, and it
        /// moves the pointer read backwards.
        /// </summary>
        public static ushort ReadUWordIndirectLong(byte[] buffer, LADRS address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong + index));
            return BitConverter.ToUInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// ReadWord reads the same two bytes as ReadUWord, and only the reading differs. Stored FE
        /// FF gives -2 here and 65534 from ReadUWord.
        /// </summary>
        public static short ReadWord(byte[] buffer, byte bank, ushort address)
        {
            return BitConverter.ToInt16(buffer, bank << 16 | address);
        }

        /// <summary>
        /// Declared as an extension, so it can be called as buffer.ReadWord(address). The
        /// bank-and-address overloads of ReadWord are not extensions.
        /// </summary>
        public static short ReadWord(this byte[] buffer, LADRS address)
        {
            return BitConverter.ToInt16(buffer, address.AbsoluteLong);
        }

        /// <summary>
        /// The offset expression is the same as in the indexed ReadUWord, so both read one location
        /// for the same arguments.
        /// </summary>
        public static short ReadWord(byte[] buffer, byte bank, ushort address, short index)
        {
            return BitConverter.ToInt16(buffer, bank << 16 | address + (ushort)index);
        }

        /// <summary>
        /// Also an extension method, and the index is added to AbsoluteLong as a signed value.
        /// </summary>
        public static short ReadWord(this byte[] buffer, LADRS address, short index)
        {
            return BitConverter.ToInt16(buffer, address.AbsoluteLong + index);
        }

        /// <summary>
        /// The pointer is read unsigned and the target signed. A pointer 00 A0 in bank 0x03 whose
        /// target 0x03A000 holds FE FF gives -2.
        /// </summary>
        public static short ReadWordIndirect(byte[] buffer, byte bank, ushort address)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address);
            return BitConverter.ToInt16(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// This follows the same pointer path as the LADRS ReadUWordIndirect, and only the signed
        /// result type differs.
        /// </summary>
        public static short ReadWordIndirect(byte[] buffer, LADRS address)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong);
            return BitConverter.ToInt16(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// index shifts only where the 16-bit pointer is read. The target still lies in the given
        /// bank.
        /// </summary>
        public static short ReadWordIndirect(byte[] buffer, byte bank, ushort address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address + (ushort)index);
            return BitConverter.ToInt16(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The target bank comes from address.Bank no matter how far index moves the pointer read.
        /// </summary>
        public static short ReadWordIndirect(byte[] buffer, LADRS address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong + index);
            return BitConverter.ToInt16(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// The long pointer is fetched as in ReadUWordIndirectLong, and the two target bytes are
        /// then read as a signed short.
        /// </summary>
        public static short ReadWordIndirectLong(byte[] buffer, byte bank, ushort address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address));
            return BitConverter.ToInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// The pointer location is AbsoluteLong. The target is the AbsoluteLong of the LADRS built
        /// from the four bytes found there.
        /// </summary>
        public static short ReadWordIndirectLong(byte[] buffer, LADRS address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong));
            return BitConverter.ToInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// index applies to the pointer location only, and the target comes entirely from the
        /// stored long pointer.
        /// </summary>
        public static short ReadWordIndirectLong(byte[] buffer, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address + (ushort)index));
            return BitConverter.ToInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// Signed addition of index to AbsoluteLong, then the same long-pointer read as the other
        /// overloads.
        /// </summary>
        public static short ReadWordIndirectLong(byte[] buffer, LADRS address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong + index));
            return BitConverter.ToInt16(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// Four bytes are read, so offset + 3 must lie inside the buffer. Stored 44 33 22 11 gives
        /// 0x11223344, the order WriteDword produces.
        /// </summary>
        public static uint ReadUDword(byte[] buffer, byte bank, ushort address)
        {
            return BitConverter.ToUInt32(buffer, bank << 16 | address);
        }

        /// <summary>
        /// This uses AbsoluteLong as the start of the four-byte read.
        /// </summary>
        public static uint ReadUDword(byte[] buffer, LADRS address)
        {
            return BitConverter.ToUInt32(buffer, address.AbsoluteLong);
        }

        /// <summary>
        /// Same index arithmetic as the indexed ReadUWord, with four bytes read instead of two.
        /// </summary>
        public static uint ReadUDword(byte[] buffer, byte bank, ushort address, short index)
        {
            return BitConverter.ToUInt32(buffer, bank << 16 | address + (ushort)index);
        }

        /// <summary>
        /// index is added as a signed int, so it can also move backwards from AbsoluteLong.
        /// </summary>
        public static uint ReadUDword(byte[] buffer, LADRS address, short index)
        {
            return BitConverter.ToUInt32(buffer, address.AbsoluteLong + index);
        }

        /// <summary>
        /// The pointer is two bytes, but the target read is four. A target starting at 0xFFFD or
        /// above in the bank reaches into the next bank's offsets.
        /// </summary>
        public static uint ReadUDwordIndirect(byte[] buffer, byte bank, ushort address)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address);
            return BitConverter.ToUInt32(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The pointer is read at AbsoluteLong and the dword is read in address.Bank at the pointed
        /// offset.
        /// </summary>
        public static uint ReadUDwordIndirect(byte[] buffer, LADRS address)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong);
            return BitConverter.ToUInt32(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// index moves the pointer read only, and the dword target stays in the given bank.
        /// </summary>
        public static uint ReadUDwordIndirect(byte[] buffer, byte bank, ushort address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address + (ushort)index);
            return BitConverter.ToUInt32(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The target bank is address.Bank even if the indexed pointer location lies in another
        /// bank.
        /// </summary>
        public static uint ReadUDwordIndirect(byte[] buffer, LADRS address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong + index);
            return BitConverter.ToUInt32(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// Both the pointer and the target are four-byte reads, so each location needs four bytes
        /// of room in the buffer.
        /// </summary>
        public static uint ReadUDwordIndirectLong(byte[] buffer, byte bank, ushort address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address));
            return BitConverter.ToUInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// The pointer is read at AbsoluteLong, and its LADRS gives the start of the four-byte
        /// target.
        /// </summary>
        public static uint ReadUDwordIndirectLong(byte[] buffer, LADRS address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong));
            return BitConverter.ToUInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// index shifts the four-byte pointer read, and the target depends only on what is stored
        /// there.
        /// </summary>
        public static uint ReadUDwordIndirectLong(byte[] buffer, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address + (ushort)index));
            return BitConverter.ToUInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// Signed index on AbsoluteLong for the pointer, then a dword read at the pointer's
        /// AbsoluteLong.
        /// </summary>
        public static uint ReadUDwordIndirectLong(byte[] buffer, LADRS address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong + index));
            return BitConverter.ToUInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// ReadDword is the helper the Write*IndirectLong methods call to fetch their long
        /// pointers, so these offsets decide where those writes land.
        /// </summary>
        public static int ReadDword(byte[] buffer, byte bank, ushort address)
        {
            return BitConverter.ToInt32(buffer, bank << 16 | address);
        }

        /// <summary>
        /// The LADRS Write*IndirectLong overloads without index call this one to get their pointer.
        /// </summary>
        public static int ReadDword(byte[] buffer, LADRS address)
        {
            return BitConverter.ToInt32(buffer, address.AbsoluteLong);
        }

        /// <summary>
        /// The indexed bank-and-address writers call this overload, so their pointer is read at
        /// bank &lt;&lt; 16 | address + index.
        /// </summary>
        public static int ReadDword(byte[] buffer, byte bank, ushort address, short index)
        {
            return BitConverter.ToInt32(buffer, bank << 16 | address + (ushort)index);
        }

        /// <summary>
        /// The indexed LADRS writers call this overload, which reads at AbsoluteLong + index.
        /// </summary>
        public static int ReadDword(byte[] buffer, LADRS address, short index)
        {
            return BitConverter.ToInt32(buffer, address.AbsoluteLong + index);
        }

        /// <summary>
        /// The target is read signed. Stored 00 00 00 80 gives -2147483648 here and 2147483648 from
        /// ReadUDwordIndirect.
        /// </summary>
        public static int ReadDwordIndirect(byte[] buffer, byte bank, ushort address)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address);
            return BitConverter.ToInt32(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The pointer is read at AbsoluteLong, and the signed dword is read in address.Bank.
        /// </summary>
        public static int ReadDwordIndirect(byte[] buffer, LADRS address)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong);
            return BitConverter.ToInt32(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// index moves the 16-bit pointer read only, and the target stays in the given bank.
        /// </summary>
        public static int ReadDwordIndirect(byte[] buffer, byte bank, ushort address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address + (ushort)index);
            return BitConverter.ToInt32(buffer, bank << 16 | address2);
        }

        /// <summary>
        /// The target bank is address.Bank whatever the index.
        /// </summary>
        public static int ReadDwordIndirect(byte[] buffer, LADRS address, short index)
        {
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong + index);
            return BitConverter.ToInt32(buffer, address.Bank << 16 | address2);
        }

        /// <summary>
        /// This follows the same long-pointer path as ReadUDwordIndirectLong, and only the result
        /// is signed.
        /// </summary>
        public static int ReadDwordIndirectLong(byte[] buffer, byte bank, ushort address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address));
            return BitConverter.ToInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// The four bytes at AbsoluteLong become the LADRS, and its AbsoluteLong is where the dword
        /// is read.
        /// </summary>
        public static int ReadDwordIndirectLong(byte[] buffer, LADRS address)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong));
            return BitConverter.ToInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// index applies to the pointer location, not to the final target.
        /// </summary>
        public static int ReadDwordIndirectLong(byte[] buffer, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address + (ushort)index));
            return BitConverter.ToInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// Signed index added to AbsoluteLong, then a signed dword read at the pointer's target.
        /// </summary>
        public static int ReadDwordIndirectLong(byte[] buffer, LADRS address, short index)
        {
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong + index));
            return BitConverter.ToInt32(buffer, address2.AbsoluteLong);
        }

        /// <summary>
        /// size may be zero, which returns an empty array without reading. Array.Copy throws if
        /// size runs past the end of the buffer, and a negative size already fails when the array
        /// is created.
        /// </summary>
        public static byte[] ReadBytes(byte[] buffer, byte bank, ushort address, int size)
        {
            byte[] array = new byte[size];
            // The copy is taken from the buffer, so changing the result does not alter the image.
            Array.Copy(buffer, bank << 16 | address, array, 0, size);
            return array;
        }

        /// <summary>
        /// Extension form, so buffer.ReadBytes(address, size) works. The copy starts at
        /// AbsoluteLong.
        /// </summary>
        public static byte[] ReadBytes(this byte[] buffer, LADRS address, int size)
        {
            byte[] array = new byte[size];
            Array.Copy(buffer, address.AbsoluteLong, array, 0, size);
            return array;
        }

        /// <summary>
        /// The copy starts at bank &lt;&lt; 16 | address + index. With bank 0x01, address 0x8000,
        /// index 4 and size 3, bytes 0x018004 to 0x018006 are returned.
        /// </summary>
        public static byte[] ReadBytes(byte[] buffer, byte bank, ushort address, short index, int size)
        {
            byte[] array = new byte[size];
            Array.Copy(buffer, bank << 16 | address + (ushort)index, array, 0, size);
            return array;
        }

        /// <summary>
        /// index is added to AbsoluteLong as a signed int before the copy starts.
        /// </summary>
        public static byte[] ReadBytes(byte[] buffer, LADRS address, short index, int size)
        {
            byte[] array = new byte[size];
            Array.Copy(buffer, address.AbsoluteLong + index, array, 0, size);
            return array;
        }

        /// <summary>
        /// The result array is allocated before the pointer is read, so a bad pointer still fails
        /// after that allocation.
        /// </summary>
        public static byte[] ReadBytesIndirect(byte[] buffer, byte bank, ushort address, int size)
        {
            byte[] result = new byte[size];
            // The pointer's two bytes become the low sixteen bits of the start offset. Because
            // Array.Copy works on the flat array, a long run carries on past the bank's end into
            // the next bank's offsets.
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address);
            Array.Copy(buffer, bank << 16 | address2, result, 0, size);
            return result;
        }

        /// <summary>
        /// The pointer is read at AbsoluteLong, and the copy starts in address.Bank at the pointed
        /// offset.
        /// </summary>
        public static byte[] ReadBytesIndirect(byte[] buffer, LADRS address, int size)
        {
            byte[] result = new byte[size];
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong);
            Array.Copy(buffer, address.Bank << 16 | address2, result, 0, size);
            return result;
        }

        /// <summary>
        /// index shifts only the pointer read. The copy still starts at the pointed offset within
        /// the given bank.
        /// </summary>
        public static byte[] ReadBytesIndirect(byte[] buffer, byte bank, ushort address, short index, int size)
        {
            byte[] result = new byte[size];
            ushort address2 = BitConverter.ToUInt16(buffer, bank << 16 | address + (ushort)index);
            Array.Copy(buffer, bank << 16 | address2, result, 0, size);
            return result;
        }

        /// <summary>
        /// The copy's bank is address.Bank, unaffected by the index.
        /// </summary>
        public static byte[] ReadBytesIndirect(byte[] buffer, LADRS address, short index, int size)
        {
            byte[] result = new byte[size];
            ushort address2 = BitConverter.ToUInt16(buffer, address.AbsoluteLong + index);
            Array.Copy(buffer, address.Bank << 16 | address2, result, 0, size);
            return result;
        }

        /// <summary>
        /// A four-byte read at the pointer location becomes a LADRS, and the copy starts at its
        /// AbsoluteLong, in whatever bank that is.
        /// </summary>
        public static byte[] ReadBytesIndirectLong(byte[] buffer, byte bank, ushort address, int size)
        {
            byte[] result = new byte[size];
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address));
            Array.Copy(buffer, address2.AbsoluteLong, result, 0, size);
            return result;
        }

        /// <summary>
        /// The long pointer is read at AbsoluteLong and followed through its own AbsoluteLong.
        /// </summary>
        public static byte[] ReadBytesIndirectLong(byte[] buffer, LADRS address, int size)
        {
            byte[] result = new byte[size];
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong));
            Array.Copy(buffer, address2.AbsoluteLong, result, 0, size);
            return result;
        }

        /// <summary>
        /// index shifts the long pointer's location only.
        /// </summary>
        public static byte[] ReadBytesIndirectLong(byte[] buffer, byte bank, ushort address, short index, int size)
        {
            byte[] result = new byte[size];
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, bank << 16 | address + (ushort)index));
            Array.Copy(buffer, address2.AbsoluteLong, result, 0, size);
            return result;
        }

        /// <summary>
        /// Signed index on the pointer location, then size bytes copied from the pointed offset.
        /// </summary>
        public static byte[] ReadBytesIndirectLong(byte[] buffer, LADRS address, short index, int size)
        {
            byte[] result = new byte[size];
            LADRS address2 = new LADRS(BitConverter.ToInt32(buffer, address.AbsoluteLong + index));
            Array.Copy(buffer, address2.AbsoluteLong, result, 0, size);
            return result;
        }

        /// <summary>
        /// Writes go straight into the caller's buffer. No copy is made and nothing is returned.
        /// </summary>
        public static void WriteByte(byte[] buffer, byte data, byte bank, ushort address)
        {
            // Indexing the array directly means an out-of-range offset throws
            // IndexOutOfRangeException before anything is stored.
            buffer[bank << 16 | address] = data;
        }

        /// <summary>
        /// The offset here is the int conversion of the LADRS, whereas the read overloads use
        /// AbsoluteLong.
        /// </summary>
        public static void WriteByte(byte[] buffer, byte data, LADRS address)
        {
            buffer[(int)address] = data;
        }

        /// <summary>
        /// The offset expression matches the indexed ReadUWord, so the byte written here is the
        /// first byte that ReadUWord would read with the same bank, address and index.
        /// </summary>
        public static void WriteByte(byte[] buffer, byte data, byte bank, ushort address, short index)
        {
            buffer[bank << 16 | address + (ushort)index] = data;
        }

        /// <summary>
        /// index is added as a signed int to the converted LADRS.
        /// </summary>
        public static void WriteByte(byte[] buffer, byte data, LADRS address, short index)
        {
            buffer[(int)address + (int)index] = data;
        }

        /// <summary>
        /// The pointer is read from the buffer at call time. Any write that changes those pointer
        /// bytes first changes where later indirect writes land.
        /// </summary>
        public static void WriteByteIndirect(byte[] buffer, byte data, byte bank, ushort address)
        {
            // The pointer is fetched through ReadUWord, so it follows the same offset rules as the
            // bank-and-address readers.
            ushort address2 = ReadUWord(buffer, bank, address);
            buffer[bank << 16 | address2] = data;
        }

        public static void WriteByteIndirect(byte[] buffer, byte data, LADRS address)
        {
            // The pointer comes from ReadUWord at AbsoluteLong. The high bits of the target come
            // from the byte conversion of address, shifted by sixteen.
            ushort address2 = ReadUWord(buffer, address);
            buffer[(byte)address << 16 | address2] = data;
        }

        public static void WriteByteIndirect(byte[] buffer, byte data, byte bank, ushort address, short index)
        {
            // index moves only where the pointer is read, and the byte lands at the pointed offset
            // in the given bank.
            ushort address2 = ReadUWord(buffer, bank, address, index);
            buffer[bank << 16 | address2] = data;
        }

        public static void WriteByteIndirect(byte[] buffer, byte data, LADRS address, short index)
        {
            // The indexed LADRS ReadUWord supplies the pointer, and the target bank part again
            // comes from the byte conversion of address.
            ushort address2 = ReadUWord(buffer, address, index);
            buffer[(byte)address << 16 | address2] = data;
        }

        public static void WriteByteIndirectLong(byte[] buffer, byte data, byte bank, ushort address)
        {
            // ReadDword reads four bytes at the pointer location, and LADRS turns them into the
            // target, which is written at its int conversion.
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            buffer[(int)address2] = data;
        }

        public static void WriteByteIndirectLong(byte[] buffer, byte data, LADRS address)
        {
            // The long pointer is read at AbsoluteLong through ReadDword.
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            buffer[(int)address2] = data;
        }

        public static void WriteByteIndirectLong(byte[] buffer, byte data, byte bank, ushort address, short index)
        {
            // The indexed ReadDword reads the long pointer at bank << 16 | address + index.
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            buffer[(int)address2] = data;
        }

        public static void WriteByteIndirectLong(byte[] buffer, byte data, LADRS address, short index)
        {
            // The indexed LADRS ReadDword reads the long pointer at AbsoluteLong + index.
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            buffer[(int)address2] = data;
        }

        /// <summary>
        /// The word is stored low byte first. If the second byte falls past the end of the buffer,
        /// the first byte has already been written when the exception is thrown.
        /// </summary>
        public static void WriteWord(byte[] buffer, short data, byte bank, ushort address)
        {
            buffer[bank << 16 | address] = (byte)data;
            // Negative values keep their sign bits because >> on a short is arithmetic, so -2 is
            // stored as FE FF.
            buffer[bank << 16 | address + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// This matches the short overload. Only the 16 bits are stored, so 0x1234 is written as 34
        /// 12.
        /// </summary>
        public static void WriteWord(this byte[] buffer, ushort data, byte bank, ushort address)
        {
            buffer[bank << 16 | address] = (byte)data;
            buffer[bank << 16 | address + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// The two bytes go to the int conversion of address and the offset after it.
        /// </summary>
        public static void WriteWord(byte[] buffer, short data, LADRS address)
        {
            buffer[(int)address] = (byte)data;
            buffer[(int)address + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// バッファーの先頭(オフセット0)にワードを書き込みます。
        /// </summary>
        public static void WriteWord(this byte[] buffer, ushort data)
        {
            // Because data is a ushort, this call binds to the ushort LADRS overload just below.
            // The short LADRS overload is not applicable, since a ushort does not convert
            // implicitly to short.
            WriteWord(buffer, data, new LADRS(0));
        }

        /// <summary>
        /// Extension form, so buffer.WriteWord(value, address) works. The short LADRS overload
        /// without index is not an extension.
        /// </summary>
        public static void WriteWord(this byte[] buffer, ushort data, LADRS address)
        {
            buffer[(int)address] = (byte)data;
            buffer[(int)address + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// Both bytes use address + index, and the high byte goes one further. With bank 0x01,
        /// address 0x8000 and index 4, the bytes land at 0x018004 and 0x018005.
        /// </summary>
        public static void WriteWord(byte[] buffer, short data, byte bank, ushort address, short index)
        {
            buffer[bank << 16 | address + (ushort)index] = (byte)data;
            buffer[bank << 16 | address + (ushort)index + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// The ushort twin of the overload above, with the same offsets and byte order.
        /// </summary>
        public static void WriteWord(byte[] buffer, ushort data, byte bank, ushort address, short index)
        {
            buffer[bank << 16 | address + (ushort)index] = (byte)data;
            buffer[bank << 16 | address + (ushort)index + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// Extension form with a signed index added to the converted LADRS.
        /// </summary>
        public static void WriteWord(this byte[] buffer, short data, LADRS address, short index)
        {
            buffer[(int)address + index] = (byte)data;
            buffer[(int)address + index + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// Same bytes as the short twin above, but this overload is not declared as an extension.
        /// </summary>
        public static void WriteWord(byte[] buffer, ushort data, LADRS address, short index)
        {
            buffer[(int)address + index] = (byte)data;
            buffer[(int)address + index + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirect(byte[] buffer, short data, byte bank, ushort address)
        {
            // The pointer comes from ReadUWord, and the low byte goes to the pointed offset with
            // the high byte right after it.
            ushort address2 = ReadUWord(buffer, bank, address);
            buffer[bank << 16 | address2] = (byte)data;
            buffer[bank << 16 | address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirect(byte[] buffer, ushort data, byte bank, ushort address)
        {
            // A ushort and a short with the same bit pattern store the same bytes, so 0xFFFE and
            // -2 both become FE FF.
            ushort address2 = ReadUWord(buffer, bank, address);
            buffer[bank << 16 | address2] = (byte)data;
            buffer[bank << 16 | address2 + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// The parentheses around address2 + 1 group the same way as the bank overloads, because +
        /// already binds before |.
        /// </summary>
        public static void WriteWordIndirect(byte[] buffer, short data, LADRS address)
        {
            ushort address2 = ReadUWord(buffer, address);
            buffer[(byte)address << 16 | address2] = (byte)data;
            buffer[(byte)address << 16 | (address2 + 1)] = (byte)(data >> 8);
        }

        /// <summary>
        /// The ushort twin of the LADRS indirect word write, with the same target rules.
        /// </summary>
        public static void WriteWordIndirect(byte[] buffer, ushort data, LADRS address)
        {
            ushort address2 = ReadUWord(buffer, address);
            buffer[(byte)address << 16 | address2] = (byte)data;
            buffer[(byte)address << 16 | (address2 + 1)] = (byte)(data >> 8);
        }

        public static void WriteWordIndirect(byte[] buffer, short data, byte bank, ushort address, short index)
        {
            // index moves only the pointer read, and both bytes go to the pointed location in the
            // given bank.
            ushort address2 = ReadUWord(buffer, bank, address, index);
            buffer[bank << 16 | address2] = (byte)data;
            buffer[bank << 16 | address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirect(byte[] buffer, ushort data, byte bank, ushort address, short index)
        {
            // Same as the short overload above, and equal bit patterns give equal bytes.
            ushort address2 = ReadUWord(buffer, bank, address, index);
            buffer[bank << 16 | address2] = (byte)data;
            buffer[bank << 16 | address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirect(byte[] buffer, short data, LADRS address, short index)
        {
            // The indexed LADRS pointer read is used, and the target's high bits come from the
            // byte conversion of address.
            ushort address2 = ReadUWord(buffer, address, index);
            buffer[(byte)address << 16 | address2] = (byte)data;
            buffer[(byte)address << 16 | (address2 + 1)] = (byte)(data >> 8);
        }

        public static void WriteWordIndirect(byte[] buffer, ushort data, LADRS address, short index)
        {
            // The ushort twin of the indexed LADRS indirect write.
            ushort address2 = ReadUWord(buffer, address, index);
            buffer[(byte)address << 16 | address2] = (byte)data;
            buffer[(byte)address << 16 | (address2 + 1)] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, short data, byte bank, ushort address)
        {
            // The long pointer comes through ReadDword. Because (int)address2 + 1 is plain
            // addition, the word can straddle a bank boundary.
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, ushort data, byte bank, ushort address)
        {
            // The ushort twin, with the same long-pointer lookup.
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, short data, LADRS address)
        {
            // The long pointer is read at AbsoluteLong, and both bytes go to the converted target
            // and the next offset.
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, ushort data, LADRS address)
        {
            // The ushort version of the LADRS long-pointer word write.
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, short data, byte bank, ushort address, short index)
        {
            // index shifts the long pointer's location only.
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, ushort data, byte bank, ushort address, short index)
        {
            // The ushort twin of the indexed long-pointer write.
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, short data, LADRS address, short index)
        {
            // The indexed LADRS ReadDword gives the pointer, and the word is written at its int
            // conversion.
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        public static void WriteWordIndirectLong(byte[] buffer, ushort data, LADRS address, short index)
        {
            // The ushort twin of the overload above.
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            buffer[(int)address2] = (byte)data;
            buffer[(int)address2 + 1] = (byte)(data >> 8);
        }

        /// <summary>
        /// The pointer is written as three separate bytes. A failure partway leaves the earlier
        /// bytes already changed.
        /// </summary>
        public static void WriteLADRS(byte[] buffer, LADRS ladrs, byte bank, ushort address, bool convert = true)
        {
            // With convert on, a pointer whose bank is below 64 gets 0xC00000 added before it is
            // stored, e.g. 0x058000 becomes 0xC58000. Banks of 64 and above are stored unchanged,
            // and so is any pointer when convert is false.
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            // Only the low three bytes of the pointer are stored, lowest byte first. Anything
            // above bit 23 is dropped, so 0xC58000 is written as 00 80 C5.
            for (int i = 0; i < 3; i++) { buffer[bank << 16 | address + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// convert is an optional parameter, so callers that leave it out get the bank conversion.
        /// The three bytes go to the int conversion of address onward.
        /// </summary>
        public static void WriteLADRS(byte[] buffer, LADRS ladrs, LADRS address, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            for (int i = 0; i < 3; i++) { buffer[(int)address + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The three bytes land at bank &lt;&lt; 16 | address + index + i for i from 0 to 2.
        /// </summary>
        public static void WriteLADRS(byte[] buffer, LADRS ladrs, byte bank, ushort address, short index, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            for (int i = 0; i < 3; i++) { buffer[bank << 16 | address + (ushort)index + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The signed index is added to the converted LADRS before each of the three byte offsets.
        /// </summary>
        public static void WriteLADRS(byte[] buffer, LADRS ladrs, LADRS address, short index, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            for (int i = 0; i < 3; i++) { buffer[(int)address + (int)index + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The conversion is applied before the target pointer is read, so it depends only on ladrs
        /// and not on what the buffer holds.
        /// </summary>
        public static void WriteLADRSIndirect(byte[] buffer, LADRS ladrs, byte bank, ushort address, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            ushort address2 = ReadUWord(buffer, bank, address);
            // The three bytes go to the pointed offset and the two after it, and the pointer was
            // read through ReadUWord.
            for (int i = 0; i < 3; i++) { buffer[bank << 16 | address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The pointer is read at AbsoluteLong, and the target's high bits come from the byte
        /// conversion of address.
        /// </summary>
        public static void WriteLADRSIndirect(byte[] buffer, LADRS ladrs, LADRS address, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            ushort address2 = ReadUWord(buffer, address);
            for (int i = 0; i < 3; i++) { buffer[(byte)address << 16 | address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// index shifts only where the 16-bit pointer is read. The three bytes still go to the
        /// pointed target in the given bank.
        /// </summary>
        public static void WriteLADRSIndirect(byte[] buffer, LADRS ladrs, byte bank, ushort address, short index, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            ushort address2 = ReadUWord(buffer, bank, address, index);
            for (int i = 0; i < 3; i++) { buffer[bank << 16 | address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The indexed LADRS ReadUWord supplies the pointer for the three-byte store.
        /// </summary>
        public static void WriteLADRSIndirect(byte[] buffer, LADRS ladrs, LADRS address, short index, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            ushort address2 = ReadUWord(buffer, address, index);
            for (int i = 0; i < 3; i++) { buffer[(byte)address << 16 | address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        public static void WriteLADRSIndirectLong(byte[] buffer, LADRS ladrs, byte bank, ushort address, bool convert = true)
        {
            // The stored value is the converted ladrs. Bank 0x10 pointer 0x108000 is stored as 00
            // 80 D0, while 0x408000 has bank 64 and is stored as 00 80 40.
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            for (int i = 0; i < 3; i++) { buffer[(int)address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The long pointer at AbsoluteLong gives the target for the three stored bytes.
        /// </summary>
        public static void WriteLADRSIndirectLong(byte[] buffer, LADRS ladrs, LADRS address, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            for (int i = 0; i < 3; i++) { buffer[(int)address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// index shifts the long pointer's location, not the place the three bytes go.
        /// </summary>
        public static void WriteLADRSIndirectLong(byte[] buffer, LADRS ladrs, byte bank, ushort address, short index, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            for (int i = 0; i < 3; i++) { buffer[(int)address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// Signed index on the pointer location, then three bytes at the target's int conversion.
        /// </summary>
        public static void WriteLADRSIndirectLong(byte[] buffer, LADRS ladrs, LADRS address, short index, bool convert = true)
        {
            if (convert && ladrs.Bank < 64) { ladrs = (LADRS)((int)ladrs + 0xC00000); }
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            for (int i = 0; i < 3; i++) { buffer[(int)address2 + i] = (byte)((int)ladrs >> (8 * i)); }
        }

        /// <summary>
        /// The dword is stored byte by byte, least significant first. For example, 0x11223344
        /// becomes 44 33 22 11, and it needs four bytes of room from the start offset.
        /// </summary>
        public static void WriteDword(byte[] buffer, int data, byte bank, ushort address)
        {
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// An unsigned value is written in the same byte order as the int overload, so both produce
        /// identical bytes for the same bit pattern.
        /// </summary>
        public static void WriteDword(byte[] buffer, uint data, byte bank, ushort address)
        {
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The LADRS form starts at the int conversion of address and stores four bytes low first.
        /// </summary>
        public static void WriteDword(byte[] buffer, int data, LADRS address)
        {
            for (int i = 0; i < 4; i++) { buffer[(int)address + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin, which stores the same bytes for the same bit pattern.
        /// </summary>
        public static void WriteDword(byte[] buffer, uint data, LADRS address)
        {
            for (int i = 0; i < 4; i++) { buffer[(int)address + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// Byte i goes to bank &lt;&lt; 16 | address + index + i, so index 4 from 0x018000 fills
        /// 0x018004 to 0x018007.
        /// </summary>
        public static void WriteDword(byte[] buffer, int data, byte bank, ushort address, short index)
        {
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address + (ushort)index + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the indexed bank overload.
        /// </summary>
        public static void WriteDword(byte[] buffer, uint data, byte bank, ushort address, short index)
        {
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address + (ushort)index + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// A signed index is added to the converted LADRS for each of the four bytes.
        /// </summary>
        public static void WriteDword(byte[] buffer, int data, LADRS address, short index)
        {
            for (int i = 0; i < 4; i++) { buffer[(int)address + (int)index + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the indexed LADRS overload.
        /// </summary>
        public static void WriteDword(byte[] buffer, uint data, LADRS address, short index)
        {
            for (int i = 0; i < 4; i++) { buffer[(int)address + (int)index + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The target is the 16-bit pointer within the given bank. The four bytes run on from
        /// there, so the bank must have room for all of them.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, int data, byte bank, ushort address)
        {
            // The pointer is read once through ReadUWord, before any of the four bytes are stored.
            ushort address2 = ReadUWord(buffer, bank, address);
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin, with the same pointer rule.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, uint data, byte bank, ushort address)
        {
            ushort address2 = ReadUWord(buffer, bank, address);
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The pointer is read at AbsoluteLong. The (int) cast on address2 makes the addition int
        /// explicitly and gives the same result as the bank overloads.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, int data, LADRS address)
        {
            ushort address2 = ReadUWord(buffer, address);
            for (int i = 0; i < 4; i++) { buffer[(byte)address << 16 | (int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the LADRS indirect dword write.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, uint data, LADRS address)
        {
            ushort address2 = ReadUWord(buffer, address);
            for (int i = 0; i < 4; i++) { buffer[(byte)address << 16 | (int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// index moves only the pointer read, and the four bytes go to the pointed offset in the
        /// given bank.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, int data, byte bank, ushort address, short index)
        {
            ushort address2 = ReadUWord(buffer, bank, address, index);
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the indexed bank overload.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, uint data, byte bank, ushort address, short index)
        {
            ushort address2 = ReadUWord(buffer, bank, address, index);
            for (int i = 0; i < 4; i++) { buffer[bank << 16 | address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The indexed LADRS ReadUWord supplies the pointer for the four bytes.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, int data, LADRS address, short index)
        {
            ushort address2 = ReadUWord(buffer, address, index);
            for (int i = 0; i < 4; i++) { buffer[(byte)address << 16 | (int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the indexed LADRS overload.
        /// </summary>
        public static void WriteDwordIndirect(byte[] buffer, uint data, LADRS address, short index)
        {
            ushort address2 = ReadUWord(buffer, address, index);
            for (int i = 0; i < 4; i++) { buffer[(byte)address << 16 | (int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The target comes from a four-byte read at the pointer location, converted through LADRS,
        /// and the data is written from that absolute offset.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, int data, byte bank, ushort address)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin, with the same four-byte pointer lookup through ReadDword.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, uint data, byte bank, ushort address)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The long pointer is read at AbsoluteLong, and the dword is written at its target.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, int data, LADRS address)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint version of the LADRS long-pointer dword write.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, uint data, LADRS address)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// index shifts the long pointer's location only.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, int data, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the indexed long-pointer overload.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, uint data, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// Signed index on the pointer location, then four bytes at the converted target.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, int data, LADRS address, short index)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// The uint twin of the indexed LADRS long-pointer write.
        /// </summary>
        public static void WriteDwordIndirectLong(byte[] buffer, uint data, LADRS address, short index)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            for (int i = 0; i < 4; i++) { buffer[(int)address2 + i] = (byte)(data >> (8 * i)); }
        }

        /// <summary>
        /// Writes every byte of data in order, and an empty array writes nothing. A null data array
        /// throws before anything is written.
        /// </summary>
        public static void WriteBytes(byte[] buffer, Byte[] data, byte bank, ushort address)
        {
            // Each offset is recomputed for i. Three bytes at bank 0x01 and address 0x8000 fill
            // 0x018000 to 0x018002.
            for (int i = 0; i < data.Length; i++) { buffer[bank << 16 | address + i] = data[i]; }
        }

        /// <summary>
        /// The bytes start at the int conversion of address and continue upward.
        /// </summary>
        public static void WriteBytes(byte[] buffer, Byte[] data, LADRS address)
        {
            for (int i = 0; i < data.Length; i++) { buffer[(int)address + i] = data[i]; }
        }

        /// <summary>
        /// Bytes start at bank &lt;&lt; 16 | address + index, the same start ReadBytes uses with
        /// these arguments.
        /// </summary>
        public static void WriteBytes(byte[] buffer, Byte[] data, byte bank, ushort address, short index)
        {
            for (int i = 0; i < data.Length; i++) { buffer[bank << 16 | address + (ushort)index + i] = data[i]; }
        }

        /// <summary>
        /// A signed index is added to the converted LADRS before the run starts.
        /// </summary>
        public static void WriteBytes(byte[] buffer, Byte[] data, LADRS address, short index)
        {
            for (int i = 0; i < data.Length; i++) { buffer[(int)address + (int)index + i] = data[i]; }
        }

        /// <summary>
        /// The pointer is read once before the loop, so the bytes being written cannot redirect the
        /// rest of the copy, even if they overlap the pointer.
        /// </summary>
        public static void WriteBytesIndirect(byte[] buffer, Byte[] data, byte bank, ushort address)
        {
            ushort address2 = ReadUWord(buffer, bank, address);
            for (int i = 0; i < data.Length; i++) { buffer[bank << 16 | address2 + i] = data[i]; }
        }

        /// <summary>
        /// The pointer comes from AbsoluteLong, and the run's high bits come from the byte
        /// conversion of address.
        /// </summary>
        public static void WriteBytesIndirect(byte[] buffer, Byte[] data, LADRS address)
        {
            ushort address2 = ReadUWord(buffer, address);
            for (int i = 0; i < data.Length; i++) { buffer[(byte)address << 16 | address2 + i] = data[i]; }
        }

        /// <summary>
        /// index shifts only the pointer read, and the run starts at the pointed offset in the
        /// given bank.
        /// </summary>
        public static void WriteBytesIndirect(byte[] buffer, Byte[] data, byte bank, ushort address, short index)
        {
            ushort address2 = ReadUWord(buffer, bank, address, index);
            for (int i = 0; i < data.Length; i++) { buffer[bank << 16 | address2 + i] = data[i]; }
        }

        /// <summary>
        /// The indexed LADRS ReadUWord gives the pointer, and the run then starts at the pointed
        /// offset.
        /// </summary>
        public static void WriteBytesIndirect(byte[] buffer, Byte[] data, LADRS address, short index)
        {
            ushort address2 = ReadUWord(buffer, address, index);
            for (int i = 0; i < data.Length; i++) { buffer[(byte)address << 16 | address2 + i] = data[i]; }
        }

        /// <summary>
        /// The whole array goes to the long pointer's absolute offset. It may cross into the next
        /// bank, because the offset is a flat buffer index.
        /// </summary>
        public static void WriteBytesIndirectLong(byte[] buffer, Byte[] data, byte bank, ushort address)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address));
            for (int i = 0; i < data.Length; i++) { buffer[(int)address2 + i] = data[i]; }
        }

        /// <summary>
        /// The long pointer is read at AbsoluteLong through ReadDword.
        /// </summary>
        public static void WriteBytesIndirectLong(byte[] buffer, Byte[] data, LADRS address)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, address));
            for (int i = 0; i < data.Length; i++) { buffer[(int)address2 + i] = data[i]; }
        }

        /// <summary>
        /// index moves only where the four-byte pointer is read.
        /// </summary>
        public static void WriteBytesIndirectLong(byte[] buffer, Byte[] data, byte bank, ushort address, short index)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, bank, address, index));
            for (int i = 0; i < data.Length; i++) { buffer[(int)address2 + i] = data[i]; }
        }

        /// <summary>
        /// Signed index on the long pointer's location, then the whole array is written from the
        /// pointed offset.
        /// </summary>
        public static void WriteBytesIndirectLong(byte[] buffer, Byte[] data, LADRS address, short index)
        {
            LADRS address2 = new LADRS(ReadDword(buffer, address, index));
            for (int i = 0; i < data.Length; i++) { buffer[(int)address2 + i] = data[i]; }
        }
    }
}
