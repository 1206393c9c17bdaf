/*
 * A second decoder for the same header layout and command set as decmp.ExpandData, written with
 * shifts and masks instead of the half type. is4Bit false means the next source byte holds a
 * command in its high nibble. is4Bit true means low_nibble holds the pending command, and operands
 * are read shifted by four bits. A zero-length literal ends decoding with buf trimmed to the
 * output size. A back-reference that cannot be satisfied sets buf to null and returns -1.
 */
using System;
using static stdfnc.stdio;

namespace cmpio { 
    class test
    {
        public static int ExpandData(byte[] source, LADRS adrs, out byte[] buf)
        {
            bool is4Bit = false;
            byte nibble;
            byte low;
            ushort ofs;
            // low_nibble is read as a command only after a case has set is4Bit, so its starting
            // value of 0 is never dispatched.
            int low_nibble = 0;
            buf = new byte[ 65536 ];
            int size = 0;
            int i;

            // The byte at adrs is skipped, as in decmp; the four table bytes and 17 words follow.
            i = (int)adrs; i++;
            byte[] data = new byte[4];
            // buf_w is short, so >> 8 sign-extends, but the byte casts keep only bits 0..7 and
            // 8..15. The resulting bytes are the same as with an unsigned word.
            short[] buf_w = new short[17];
            for (int j=0; j<4; ++j) { 
                data[j] = source[i]; ++i;
            }
            for(int j=0;j<17;++j){ 
                buf_w[j] = source.ReadWord((LADRS)i); i += 2;
            }
            while (true)
            {
                if (!is4Bit)
                {
                    nibble = source[i++];

                    // Masking with 0xF0 keeps the command in the high nibble, so the cases are
                    // written 0x00..0xF0.
                    switch (nibble & 0xF0)
                    {
                        case 0x00:
                            if ((nibble & 0x0F) == 0) { Array.Resize<byte>(ref buf, size); return size; }
                            // The literal loop advances j, i and size together, so source and
                            // output stay in step.
                            for (int j = 0; j < (nibble & 0x0F); ++j, ++i, ++size) { buf[size] = source[i]; }
                            continue;
                        case 0x10:
                            low_nibble = source[i++];
                            // After the byte cast, nibble << 4 drops the command nibble: 0x1A then
                            // 0xBC gives 0xAB with C pending.
                            buf[size++] = (byte)((nibble << 4) | (low_nibble >> 4));
                            low_nibble &= 0x0F;
                            is4Bit = true;
                            continue;
                        case 0x20:
                            low = source[i++]; buf[size++] = (byte)((nibble << 4) | (low >> 4));
                            // Two bytes from three source bytes: 0x2A 0xBC 0xDE writes 0xAB and
                            // 0xCD and leaves E pending.
                            nibble = source[i++]; buf[size++] = (byte)((low << 4) | (nibble >> 4));
                            low_nibble = nibble & 0x0F;
                            is4Bit = true;
                            continue;
                        case 0x30:
                            low_nibble = source[i++];
                            // low_nibble temporarily holds the whole repeat value here. It is not
                            // treated as a command, because is4Bit stays false.
                            for (int j = 0; j < ((nibble & 0x0F) + 3); ++j, ++size) { buf[size] = (byte)low_nibble; }
                            continue;
                        case 0x40:
                            for (int j = 0; j < ((nibble & 0x0F) + 3); ++j, ++size) { buf[size] = data[0]; }
                            continue;
                        case 0x50:
                            for (int j = 0; j < ((nibble & 0x0F) + 3); ++j, ++size) { buf[size] = data[1]; }
                            continue;
                        case 0x60:
                            buf[size++] = (byte)buf_w[0];
                            buf[size++] = (byte)(buf_w[0] >> 8);
                            low_nibble = nibble & 0x0F;
                            is4Bit = true;
                            continue;
                        case 0x70:
                            buf[size++] = data[2];
                            low_nibble = nibble & 0x0F;
                            is4Bit = true;
                            continue;
                        case 0x80:
                            buf[size++] = data[3];
                            low_nibble = nibble & 0x0F;
                            is4Bit = true;
                            continue;
                        case 0x90:
                            // Distance is the low nibble + 2. If it reaches before the start of
                            // the output, buf is nulled and -1 returned.
                            if (((nibble & 0x0F) + 2) > size) { buf = null; return -1; }
                            buf[size] = buf[size - ((nibble & 0x0F) + 2)]; ++size;
                            buf[size] = buf[size - ((nibble & 0x0F) + 2)]; ++size;
                            continue;
                        case 0xA0:
                            // Distance is the next byte plus the count, matching decmp's aligned
                            // A.
                            ofs = (ushort)(source[i++] + (nibble & 0x0F) + 3);
                            if (ofs > size) { buf = null; return -1; }
                            for (int j = 0; j < ((nibble & 0x0F) + 3); ++j, ++size) { buf[size] = buf[size - ofs]; }
                            continue;
                        case 0xB0:
                            ofs = source[i++];
                            low_nibble = source[i++];
                            // 12-bit distance, byte then nibble, plus 259 (0x103). The second
                            // byte's low nibble becomes pending.
                            ofs = (ushort)(((ofs << 4) | (low_nibble >> 4)) + 259);
                            if (ofs > size) { buf = null; return -1; }
                            for (int j = 0; j < ((nibble & 0x0F) + 3); ++j, ++size) { buf[size] = buf[size - ofs]; }
                            low_nibble &= 0x0F;
                            is4Bit = true;
                            continue;
                        case 0xC0:
                            // The distance is a 16-bit high-first pair, and only ofs > size is
                            // checked. When the distance is shorter than the count, the loop reads
                            // bytes it wrote earlier in the same loop, so a short pattern repeats.
                            ofs = (ushort)(source[i++] << 8);
                            ofs = (ushort)(ofs | source[i++]);
                            if (ofs > size) { buf = null; return -1; }
                            for (int j = 0; j < ((nibble & 0x0F) + 3); ++j, ++size) { buf[size] = buf[size - ofs]; }
                            continue;
                        case 0xD0:
                            if (size < 1) { buf = null; return -1; }
                            buf[size] = buf[size - 1]; ++size;
                            low_nibble = nibble & 0x0F;
                            is4Bit = true;
                            continue;
                        case 0xE0:
                            if (size < 2) { buf = null; return -1; }
                            buf[size] = buf[size - 2]; ++size;
                            buf[size] = buf[size - 2]; ++size;
                            low_nibble = nibble & 0x0F;
                            is4Bit = true;
                            continue;
                        case 0xF0:
                            // The low nibble + 1 indexes buf_w[1..16]. The whole byte is consumed,
                            // so reading stays aligned.
                            buf[size++] = (byte)(buf_w[(nibble & 0x0F) + 1]);
                            buf[size++] = (byte)((buf_w[(nibble & 0x0F) + 1]) >> 8);
                            continue;
                        default: continue;
                    }
                }

                // Pending-nibble dispatch. Cases that end on a whole byte clear is4Bit; the rest
                // take low_nibble from their last byte and stay pending.
                switch (low_nibble)
                {
                    case 0x00:
                        nibble = source[i++];
                        if ((nibble >> 4) == 0) { Array.Resize<byte>(ref buf, size); return size; }
                        // Each output byte joins the low nibble of source[i-1] with the high
                        // nibble of source[i]. After the loop, source[i-1] is the last byte read,
                        // and its low nibble becomes pending. Example: 0x2A 0xBC 0xDE writes 0xAB
                        // and 0xCD and leaves E pending.
                        for (int j = 0; j < (nibble >> 4); ++j, ++i, ++size) { buf[size] = (byte)((source[i - 1] << 4) | (source[i] >> 4)); }
                        low_nibble = source[i - 1] & 0x0F;
                        continue;
                    case 0x01:
                        buf[size++] = source[i++];
                        is4Bit = false;
                        continue;
                    case 0x02:
                        buf[size++] = source[i++];
                        buf[size++] = source[i++];
                        is4Bit = false;
                        continue;
                    case 0x03:
                        nibble = source[i++];
                        low = source[i++];
                        // The byte cast drops the count nibble, keeping the first byte's low
                        // nibble as the value's high half. Example: 0x24 0x5F writes 0x45 five
                        // times.
                        for (int j = 0; j < ((nibble >> 4) + 3); ++j, ++size) { buf[size] = (byte)((nibble << 4) | (low >> 4)); }
                        low_nibble = low & 0x0F;
                        continue;
                    case 0x04:
                        nibble = source[i++];
                        // The high nibble + 3 gives the number of copies of the table byte, and
                        // the low nibble is the next pending command; case 0x05 is the same with
                        // data[1].
                        for (int j = 0; j < ((nibble >> 4) + 3); ++j, ++size) { buf[size] = data[0]; }
                        low_nibble = nibble & 0x0F;
                        continue;
                    case 0x05:
                        nibble = source[i++];
                        for (int j = 0; j < ((nibble >> 4) + 3); ++j, ++size) { buf[size] = data[1]; }
                        low_nibble = nibble & 0x0F;
                        continue;
                    case 0x06:
                        buf[size++] = (byte)buf_w[0];
                        buf[size++] = (byte)(buf_w[0] >> 8);
                        is4Bit = false;
                        continue;
                    case 0x07:
                        buf[size++] = data[2];
                        is4Bit = false;
                        continue;
                    case 0x08:
                        buf[size++] = data[3];
                        is4Bit = false;
                        continue;
                    case 0x09:
                        nibble = source[i++];
                        // Distance is the high nibble + 2, checked against the output written so
                        // far before copying two bytes.
                        if (((nibble >> 4) + 2) > size) { buf = null; return -1; }
                        buf[size] = buf[size - ((nibble >> 4) + 2)]; ++size;
                        buf[size] = buf[size - ((nibble >> 4) + 2)]; ++size;
                        low_nibble = nibble & 0x0F;
                        continue;
                    case 0x0A:
                        nibble = source[i++];
                        low = source[i++];
                        // Count is the high nibble + 3, and the distance is the middle 8 bits plus
                        // that count, as in decmp.
                        ofs = (ushort)((((nibble & 0x0F) << 4) | (low >> 4)) + (nibble >> 4) + 3);
                        if (ofs > size) { buf = null; return -1; }
                        for (int j = 0; j < ((nibble >> 4) + 3); ++j, ++size) { buf[size] = buf[size - ofs]; }
                        low_nibble = low & 0x0F;
                        continue;
                    case 0x0B:
                        nibble = source[i++];
                        ofs = source[i++];
                        // The nibble supplies bits 8..11 and the whole byte supplies bits 0..7,
                        // then 259 is added. Both bytes are consumed, so reading returns to
                        // aligned.
                        ofs = (ushort)((((nibble & 0x0F) << 8) | ofs) + 259);
                        if (ofs > size) { buf = null; return -1; }
                        for (int j = 0; j < ((nibble >> 4) + 3); ++j, ++size) { buf[size] = buf[size - ofs]; }
                        is4Bit = false;
                        continue;
                    case 0x0C:
                        nibble = source[i++];
                        ofs = source[i++];
                        low = source[i++];
                        low_nibble = low & 0x0F;
                        // 16-bit distance, with low_nibble already taken from the third byte. Only
                        // ofs > size is checked, so distances shorter than the count repeat bytes
                        // written earlier in the same loop.
                        ofs = (ushort)(((nibble & 0x0F) << 12) | (ofs << 4) | (low >> 4));
                        if (ofs > size) { buf = null; return -1; }
                        for (int j = 0; j < ((nibble >> 4) + 3); ++j, ++size) { buf[size] = buf[size - ofs]; }
                        continue;
                    case 0x0D:
                        if (size < 1) { buf = null; return -1; }
                        buf[size] = buf[size - 1]; ++size;
                        is4Bit = false;
                        continue;
                    case 0x0E:
                        if (size < 2) { buf = null; return -1; }
                        buf[size] = buf[size - 2]; ++size;
                        buf[size] = buf[size - 2]; ++size;
                        is4Bit = false;
                        continue;
                    case 0x0F:
                        nibble = source[i++];
                        // The high nibble + 1 indexes buf_w[1..16], and the low nibble stays
                        // pending.
                        buf[size++] = (byte)buf_w[(nibble >> 4) + 1];
                        buf[size++] = (byte)(buf_w[(nibble >> 4) + 1] >> 8);
                        low_nibble = nibble & 0x0F;
                        continue;
                    default: continue;
                }
            }
        }
    }
}
