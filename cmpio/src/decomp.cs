/*
 * Decodes a stream of 4-bit commands into at most 65536 bytes. ExpandData skips one byte at the
 * start address, loads a 4-byte table and 17 words, then loops over commands. A command may copy
 * literal bytes, repeat a byte, emit a table byte or word, or copy earlier output from a given
 * distance back. Because commands are four bits wide, one can end halfway through a byte. half
 * holds the leftover 4-bit value, and bLastNib says whether that value is the next command. A
 * zero-length literal ends decoding; a back-reference that cannot be satisfied returns -1.
 */
using System;

namespace cmpio
{
    /// <summary>
    /// 16進整数拡張
    /// </summary>
    struct half
    {
        /// <summary>
        /// Only the low four bits of any assigned int are kept. For example, assigning 0x3A stores
        /// 0xA, so switch (Nibble) always sees 0..15.
        /// </summary>
        private byte nibble;

        public half(Int32 value)
        {
            nibble = (byte)(value & 15);
        }

        /// <summary>
        /// Conversions run implicitly in both directions, so ExpandData can assign byte and int
        /// expressions to Nibble and switch on it as an integer.
        /// </summary>
        public static implicit operator half(Int32 v)
        {
            return new half(v);
        }

        public static implicit operator Int32(half v)
        {
            return v.nibble;
        }
    }


    /// <summary>
    /// データ展開クラス
    /// </summary>
    public class decmp
    {
        /// <summary>
        /// データ展開
        /// </summary>
        /// <param name="source">パック済データ</param>
        /// <param name="adrs">パック済データ開始アドレス</param>
        /// <param name="buf">展開後データ格納バッファ</param>
        /// <returns>展開後データサイズ</returns>
        public static int ExpandData(byte[] source, LADRS adrs, out byte[] buf)
        {
            // Fixed 65536-byte output buffer, trimmed with Array.Resize only when the end command
            // is reached. On a -1 return buf is still this full-size array holding partial output,
            // and output longer than 65536 bytes throws IndexOutOfRangeException.
            buf = new byte[65536];
            int dstadrs = 0;
            // When bLastNib is false, the reader is byte-aligned and the high nibble of the next
            // source byte is a command. When it is true, Nibble already holds the next command,
            // and its operands are read shifted by four bits across byte boundaries.
            bool bLastNib = false;
            half Nibble = 0;

            byte[] hdr = new byte[4];
            UInt16[] T9s = new UInt16[17];

            // The byte at the start position itself is skipped; the tables begin one byte later.
            int ladrs = adrs.AbsoluteLong;
            ladrs++;

            for (int i = 0; i < 4; i++)
            {
                hdr[i] = source[ladrs];
                ladrs++;
            }
            // 17 words of two bytes each. T9s[0] serves command 6, and T9s[1..16] serve command F
            // with index nibble + 1.
            for (int i = 0; i < 17; i++)
            {
                T9s[i] = BitConverter.ToUInt16(source, ladrs);
                ladrs++;
                ladrs++;
            }

            while (true)
            {
                /**
                 *  圧縮プロセス
                 */
                if (bLastNib)
                {

                    // Pending-nibble commands read their operands from source[ladrs]. A command
                    // that ends mid-byte takes the low half of its last byte as the new pending
                    // command. A command that ends on a whole byte clears bLastNib, so the next
                    // byte is read as a command.
                    switch (Nibble)
                    {
                        case 0x00:
                            /*
                             * 半端ビット(Nibble)=0：直前の１バイトを繰り返し
                             */
                            {
                                // The high nibble of this byte is the literal count. Each output
                                // byte joins the low nibble of one source byte with the high
                                // nibble of the next. Example: pending 0 followed by 0x2A 0xBC
                                // 0xDE writes 0xAB and 0xCD and leaves E pending.
                                byte temp = source[ladrs];
                                ladrs++;

                                /*
                                 *カウンタ部１バイトチェック
                                 */
                                byte cnt = (byte)((temp & 0xF0) >> 4);
                                if (cnt == 0x00)
                                {
                                    /* 0バイトの繰返しは終了コマンド */
                                    Array.Resize(ref buf, dstadrs);
                                    return dstadrs;
                                }

                                for (int j = 0; j < cnt; j++)
                                {
                                    byte next = source[ladrs];
                                    ladrs++;

                                    temp = (byte)(((temp & 0x0F) << 4) | (((next & 0xF0) >> 4) & 0x0F));

                                    buf[dstadrs] = temp;
                                    dstadrs++;

                                    temp = next;
                                }
                                Nibble = (byte)(temp & 0x0F);
                                continue;
                            }
                        // The pending 1 used up a half byte, so the literal after it is a whole
                        // aligned byte, and reading returns to command bytes.
                        case 0x01:
                            /*
                             *  半端ビット(Nibble)=1：１バイト書き込み
                             */
                            buf[dstadrs] = source[ladrs];
                            dstadrs++;
                            ladrs++;
                            bLastNib = false;
                            continue;
                        // Same as case 1, but with two whole literal bytes before returning to
                        // aligned reading.
                        case 0x02:
                            /*
                             *  半端ビット(Nibble)=2：２バイト書き込み
                             */
                            buf[dstadrs] = source[ladrs];
                            dstadrs++;
                            ladrs++;
                            buf[dstadrs] = source[ladrs];
                            dstadrs++;
                            ladrs++;
                            bLastNib = false;
                            continue;
                        case 0x03:
                            /*
                             *  半端ビット(Nibble)=3：繰返データ１バイトを３回以上繰り返し書き込み
                             */
                            {
                                // Count is the high nibble + 3 (3..18), and the value straddles
                                // two bytes. Example: 0x24 0x5F gives count 5 and value 0x45,
                                // writes 0x45 five times, and leaves F pending.
                                byte temp = source[ladrs];
                                ladrs++;
                                byte cnt = (byte)(((temp & 0xF0) >> 4) + 3);

                                byte prev = (byte)((temp & 0x0F) << 4);
                                temp = source[ladrs];
                                ladrs++;
                                prev += (byte)((0xF0 & temp) >> 4);

                                for (int j = 0; j < cnt; j++)
                                {
                                    buf[dstadrs] = prev;
                                    dstadrs++;
                                }

                                Nibble = (byte)(temp & 0x0F);
                                continue;
                            }
                        case 0x04:
                            /*
                             * 半端ビット(Nibble)=4：繰返データ12バイト(T0H)を３回以上繰り返し書き込み
                             */
                            {
                                // One operand byte: its high nibble + 3 gives the number of copies
                                // of hdr[0], and its low nibble becomes the next pending command.
                                byte temp = source[ladrs];
                                ladrs++;
                                byte cnt = (byte)(((temp & 0xF0) >> 4) + 3);


                                for (int j = 0; j < cnt; j++)
                                {
                                    buf[dstadrs] = hdr[0];
                                    dstadrs++;
                                }

                                Nibble = (byte)(temp & 0x0F);
                                continue;
                            }
                        case 0x05:
                            /*
                             * 半端ビット(Nibble)=5：繰返データ13バイト(T1H)を３回以上、16回以内繰り返し書込み
                             */
                            {
                                // Same layout as case 4, filling with hdr[1] instead.
                                byte temp = source[ladrs];
                                ladrs++;
                                byte cnt = (byte)(((temp & 0xF0) >> 4) + 3);


                                for (int j = 0; j < cnt; j++)
                                {
                                    buf[dstadrs] = hdr[1];
                                    dstadrs++;
                                }

                                Nibble = (byte)(temp & 0x0F);
                                continue;
                            }
                        // Command 6 has no operand, so once the pending nibble is used the stream
                        // is byte-aligned again. The word is written low byte first.
                        case 0x06:
                            /*
                             * 半端ビット(Nibble)=6：２バイトデータT9を書込み
                             */
                            buf[dstadrs] = (byte)(T9s[0x00] & 0x00FF);
                            dstadrs++;
                            buf[dstadrs] = (byte)((T9s[0x00] & 0xFF00) >> 8);
                            dstadrs++;
                            bLastNib = false;
                            continue;

                        // Commands 7 and 8 each emit one table byte, hdr[2] or hdr[3], with no
                        // operand, then return to aligned reading.
                        case 0x07:
                            /*
                             * 半端ビット(Nibble)=7：データ１バイトを書込み（パターン14H）
                             */
                            buf[dstadrs] = hdr[2];
                            dstadrs++;
                            bLastNib = false;
                            continue;

                        case 0x08:
                            /*
                             * 半端ビット(Nibble)=8：データ１バイトを書込み（パターン15H）
                             */
                            buf[dstadrs] = hdr[3];
                            dstadrs++;
                            bLastNib = false;
                            continue;

                        case 0x09:
                            /*
                             * 半端ビット(Nibble)=9：前処理データを書き込み
                             */
                            {
                                // Distance is the high nibble + 2 (2..17). Two bytes are copied
                                // from that far back, and dstadrs < ofs rejects references that
                                // would reach before the start of the output.
                                byte offset = source[ladrs];
                                ladrs++;
                                byte ofs = (byte)(((offset & 0xF0) >> 4) + 2);

                                if (dstadrs < ofs || ofs < 2)
                                {
                                    return -1;
                                }

                                buf[dstadrs] = buf[dstadrs - ofs];
                                dstadrs++;

                                buf[dstadrs] = buf[dstadrs - ofs];
                                dstadrs++;

                                Nibble = (byte)(offset & 0x0F);
                                continue;
                            }
                        case 0x0A:
                            /*
                             * 半端ビット(Nibble)=A：2バイトオフセットからの繰返書込み
                             */
                            {
                                // Repeat count is the first byte's high nibble + 3. The distance
                                // is the 8 bits that follow plus that count, so it is never below
                                // the count. Example: 0x21 0x4F gives count 5 and distance 0x14 +
                                // 5 = 25, and leaves F pending.
                                byte cnt2 = source[ladrs];
                                ladrs++;
                                byte repeatcnt = (byte)(((cnt2 & 0xF0) >> 4) + 3);


                                byte offset = source[ladrs];
                                ladrs++;
                                int ofs;

                                ofs = ((cnt2 & 0x0F) << 4) | ((offset & 0xF0) >> 4);
                                ofs += repeatcnt;


                                if (dstadrs < ofs || repeatcnt > ofs)
                                {
                                    return -1;
                                }

                                for (int j = 0; j < repeatcnt; j++)
                                {
                                    buf[dstadrs] = buf[dstadrs - ofs];
                                    dstadrs++;
                                }

                                Nibble = (byte)(offset & 0x0F);
                                continue;
                            }
                        case 0x0B:
                            /*
                             * 半端ビット(Nibble)=B：0xFFオフセットからの繰返書込み
                             */
                            {
                                // The 12-bit distance comes from the low nibble of the first byte
                                // and all of the second, plus 0x103, so distances run from 259 to
                                // 4354. Both operand bytes are used whole, so reading returns to
                                // aligned.
                                byte cnt2 = source[ladrs];
                                ladrs++;
                                byte repeatcnt = (byte)(((cnt2 & 0xF0) >> 4) + 3);

                                byte offset = source[ladrs];
                                ladrs++;

                                int ofs = (((cnt2 & 0x0F) << 8) | offset) + 0x103;

                                if (dstadrs < ofs || repeatcnt > ofs)
                                {
                                    return -1;
                                }

                                for (int j = 0; j < repeatcnt; j++)
                                {
                                    buf[dstadrs] = buf[dstadrs - ofs];
                                    dstadrs++;
                                }

                                bLastNib = false;          //半端なNibbleが発生しない前提
                                continue;
                            }

                        case 0x0C:
                            /*
                             * 半端ビット(Nibble)=C：3バイトオフセットからの繰返書込み
                             */
                            {
                                // The 16-bit distance comes from the low nibble of the first byte,
                                // the whole second byte and the high nibble of the third, with
                                // nothing added. repeatcnt > ofs rejects distances shorter than
                                // the count, which includes distance 0. As a result, the copied
                                // range never overlaps the bytes being written.
                                byte cnt2 = source[ladrs];
                                ladrs++;
                                byte repeatcnt = (byte)(((cnt2 & 0xF0) >> 4) + 3);

                                byte offset1 = source[ladrs];
                                ladrs++;
                                byte offset2 = source[ladrs];
                                ladrs++;

                                int ofs;
                                ofs = (((((cnt2 & 0x0F) << 8) | offset1) << 4) | ((offset2 & 0xF0) >> 4));

                                if (dstadrs < ofs || repeatcnt > ofs)
                                {
                                    return -1;
                                }

                                for (int j = 0; j < repeatcnt; j++)
                                {
                                    buf[dstadrs] = buf[dstadrs - ofs];
                                    dstadrs++;
                                }

                                Nibble = (byte)(offset2 & 0x0F);
                                continue;
                            }
                        case 0x0D:
                            /*
                             * 半端ビット(Nibble)=D：１バイトリピート
                             */
                            {
                                // Repeats the last output byte once, so at least one byte must
                                // already be written. No operand follows, so reading returns to
                                // aligned.
                                if (dstadrs == 0)
                                {
                                    return -1;
                                }

                                buf[dstadrs] = buf[dstadrs - 1];
                                dstadrs++;
                                bLastNib = false;          //半端なNibbleが発生しない前提
                                continue;
                            }
                        case 0x0E:
                            /*
                             * 半端ビット(Nibble)=E：２バイトリピート
                             */
                            {
                                // Copies from two back, twice, repeating the last two bytes as a
                                // pair: ..AB becomes ..ABAB.
                                if (dstadrs < 2)
                                {
                                    return -1;
                                }

                                buf[dstadrs] = buf[dstadrs - 2];
                                dstadrs++;

                                buf[dstadrs] = buf[dstadrs - 2];
                                dstadrs++;

                                bLastNib = false;           //半端なNibbleが発生しない前提
                                continue;
                            }
                        case 0x0F:
                            /*
                             * 半端ビット(Nibble)=f.書込みの後に、半端ビット(Nibble)を0にする
                             */
                            {
                                // The high nibble + 1 selects T9s[1..16]. The word is written low
                                // byte first, and the low nibble becomes the next pending command.
                                byte cnt = source[ladrs];
                                ladrs++;

                                byte idx = (byte)(((cnt & 0xF0) >> 4) + 1);

                                buf[dstadrs] = (byte)(T9s[idx] & 0x00FF);
                                dstadrs++;
                                buf[dstadrs] = (byte)((T9s[idx] & 0xFF00) >> 8);
                                dstadrs++;

                                Nibble = (byte)(cnt & 0x0F);
                                continue;
                            }
                        default:
                            continue;


                    }
                }

                /**
                 *  以下はコマンド部
                 */

                byte nxt = source[ladrs];
                ladrs++;

                // In aligned reading, the high nibble of nxt is the command. Its low nibble is a
                // length, count, distance or index, except for 6, 7, 8, D and E, where it becomes
                // the pending command.
                byte b_hi = (byte)((nxt & 0xF0) >> 4);
                switch (b_hi)
                {
                    case 0x00:
                        /*
                         * コマンド=0: 直接書込み
                         */
                        {
                            // Literal run of 1..15 whole bytes. Length 0 is the end marker and the
                            // normal exit, where buf is trimmed to the bytes written.
                            byte lnth = (byte)(nxt & 0x0F);
                            if (lnth == 0)
                            {
                                Array.Resize(ref buf, dstadrs);
                                return dstadrs;
                            }

                            for (int j = 0; j < lnth; j++)
                            {
                                buf[dstadrs] = source[ladrs];
                                dstadrs++;
                                ladrs++;
                            }

                            continue;
                        }

                    case 0x01:
                        /**
                         * コマンド＝1; １バイトデータ書込み（未書込み半端）
                         */
                        {
                            // One byte is spread over the low nibble of nxt and the high nibble of
                            // the next byte, and the leftover low nibble becomes pending. Example:
                            // 0x1A 0xBC writes 0xAB and leaves C pending.
                            byte temp = (byte)((nxt & 0x0F) << 4);
                            nxt = source[ladrs];
                            ladrs++;
                            temp += (byte)((0xF0 & nxt) >> 4);

                            buf[dstadrs] = temp;
                            dstadrs++;

                            bLastNib = true;
                            Nibble = (byte)((nxt & 0x0F));
                            continue;
                        }
                    case 0x02:
                        /*
                         *コマンド=2;２バイトデータ書込み（未書込み半端）
                         */
                        {
                            // Same idea for two bytes: 0x2A 0xBC 0xDE writes 0xAB and 0xCD and
                            // leaves E pending.
                            byte temp = (byte)((nxt & 0x0F) << 4);
                            nxt = source[ladrs];
                            ladrs++;
                            temp += (byte)((0xF0 & nxt) >> 4);

                            buf[dstadrs] = temp;
                            dstadrs++;

                            temp = (byte)((nxt & 0x0F) << 4);
                            nxt = source[ladrs];
                            ladrs++;
                            temp += (byte)((0xF0 & nxt) >> 4);

                            buf[dstadrs] = temp;
                            dstadrs++;

                            bLastNib = true;
                            Nibble = (byte)(nxt & 0x0F);
                            continue;
                        }
                    case 0x03:
                        /*
                         * コマンド=3:２バイト繰返しデータ書込み（未書込み半端）
                         */
                        {
                            // Count is the low nibble + 3, and the whole next byte is the value.
                            // For example, 0x32 0x41 writes 0x41 five times; the stream stays
                            // aligned.
                            byte cnt = (byte)((nxt & 0x0F) + 3);

                            byte prev;
                            nxt = source[ladrs];
                            ladrs++;
                            prev = nxt;

                            for (int j = 0; j < cnt; j++)
                            {
                                buf[dstadrs] = prev;
                                dstadrs++;
                            }

                            continue;
                        }
                    case 0x04:
                        /*
                         * コマンド=4:12バイトの繰返し書込み（未書込み半端）
                         */
                        {
                            // Writes hdr[0] low nibble + 3 times with no operand byte; the stream
                            // stays aligned.
                            byte cnt = (byte)((nxt & 0x0F) + 3);

                            for (int j = 0; j < cnt; j++)
                            {
                                buf[dstadrs] = hdr[0];
                                dstadrs++;
                            }

                            continue;
                        }
                    case 0x05:
                        /*
                         * コマンド＝5：13バイトを繰返し書込み（未書込み半端）
                         */
                        {
                            // Same as command 4, using hdr[1].
                            byte cnt = (byte)((nxt & 0x0F) + 3);


                            for (int j = 0; j < cnt; j++)
                            {
                                buf[dstadrs] = hdr[1];
                                dstadrs++;
                            }

                            continue;
                        }
                    case 0x06:
                        /*
                         * コマンド=6：2byteデータ書込み（未書込み半端なし）
                         */
                        {
                            // Writes T9s[0] low byte first. The command byte's low nibble is
                            // already the next command, so no further byte is read here.
                            buf[dstadrs] = (byte)(T9s[0x00] & 0x00FF);
                            dstadrs++;
                            buf[dstadrs] = (byte)((T9s[0x00] & 0xFF00) >> 8);
                            dstadrs++;

                            Nibble = (byte)(nxt & 0x0F);
                            bLastNib = true;
                            continue;
                        }

                    case 0x07:
                        /*
                         * コマンド=7：データ 1byteを書込み（パターン14H）（未書込み半端なし）
                         */
                        {
                            // Commands 7 and 8 each emit one table byte and hand their low nibble
                            // over as the pending command.
                            buf[dstadrs] = hdr[2];
                            dstadrs++;

                            Nibble = (byte)(nxt & 0x0F);
                            bLastNib = true;
                            continue;
                        }

                    case 0x08:
                        /*
                         * コマンド=8：データ 1byteを書込み（パターン15H）（未書込み半端なし）
                         */
                        {
                            buf[dstadrs] = hdr[3];
                            dstadrs++;

                            Nibble = (byte)(nxt & 0x0F);
                            bLastNib = true;
                            continue;
                        }

                    case 0x09:
                        /*
                         * コマンド=9：前処理データを書込み
                         */
                        {
                            // Distance is the low nibble + 2 (2..17). Two bytes are copied, and
                            // the stream stays aligned.
                            byte offset = (byte)((nxt & 0x0F) + 2);

                            buf[dstadrs] = buf[dstadrs - offset];
                            dstadrs++;
                            buf[dstadrs] = buf[dstadrs - offset];
                            dstadrs++;
                            continue;
                        }
                    case 0x0A:
                        /*
                         * コマンド=A; 2byteオフセットからの繰返書込み
                         */
                        {
                            byte offset;
                            // Distance is the next byte plus the count, 3..273, so it never falls
                            // below the count. The stream stays aligned.
                            byte repeatcnt = (byte)((nxt & 0x0F) + 3);

                            offset = source[ladrs];
                            ladrs++;

                            int ofs;
                            ofs = offset + repeatcnt;

                            if (dstadrs < ofs)
                            {
                                return -1;
                            }

                            for (int j = 0; j < repeatcnt; j++)
                            {
                                buf[dstadrs] = buf[dstadrs - ofs];
                                dstadrs++;
                            }

                            continue;
                        }
                    case 0x0B:
                        /*
                         * コマンド＝B; 0xff + 2byteオフセットからの繰返書込み
                         */
                        {
                            // The 12-bit distance is the whole next byte followed by the high
                            // nibble of the byte after it, plus 0x103. This bit order is the
                            // reverse of the pending form of B. The following byte's low nibble
                            // becomes pending.
                            byte cnt = (byte)((nxt & 0x0F) + 3);

                            byte offset = source[ladrs];
                            ladrs++;
                            nxt = source[ladrs];
                            ladrs++;

                            int ofs = ((offset << 4) | ((nxt & 0xF0) >> 4)) + 0x103;


                            if (dstadrs < ofs || cnt > ofs)
                            {
                                return -1;
                            }

                            for (int j = 0; j < cnt; j++)
                            {
                                buf[dstadrs] = buf[dstadrs - ofs];
                                dstadrs++;
                            }

                            Nibble = (byte)(nxt & 0x0F);
                            bLastNib = true;
                            continue;
                        }

                    case 0x0C:
                        /*
                         * コマンド＝C;　3byteオフセットと繰返バイトからの繰返書込み
                         */
                        {
                            // The 16-bit distance comes from two whole bytes, high byte first. As
                            // in the pending form, it must be at least the count and must not
                            // exceed the output written so far.
                            byte cnt = (byte)((nxt & 0x0F) + 3);
                            byte offset = source[ladrs];
                            ladrs++;
                            nxt = source[ladrs];
                            ladrs++;

                            int ofs = ((offset << 8) | nxt);

                            if (dstadrs < ofs || cnt > ofs)
                            {
                                return -1;
                            }

                            for (int j = 0; j < cnt; j++)
                            {
                                buf[dstadrs] = buf[dstadrs - ofs];
                                dstadrs++;
                            }

                            continue;
                        }
                    case 0x0D:
                        /*
                             * コマンド＝D　直バイトリピート（未書込み半端バイトあり）
                             */
                        {
                            // Repeats the last output byte once, and the command's low nibble
                            // becomes pending.
                            if (dstadrs == 0)
                            {
                                return -1;
                            }

                            buf[dstadrs] = buf[dstadrs - 1];
                            dstadrs++;

                            Nibble = (byte)(nxt & 0x0F);
                            bLastNib = true;
                            continue;
                        }

                    case 0x0E:
                        /*
                         * コマンド＝E　直バイトリピート（未書込み半端バイトなし）
                         */
                        {
                            // Repeats the last two bytes as a pair, then passes the low nibble on
                            // as the pending command.
                            if (dstadrs < 2)
                            {
                                return -1;
                            }

                            buf[dstadrs] = buf[dstadrs - 2];
                            dstadrs++;
                            buf[dstadrs] = buf[dstadrs - 2];
                            dstadrs++;

                            Nibble = (byte)(nxt & 0x0F);
                            bLastNib = true;
                            continue;
                        }
                    case 0x0F:
                        /*
                         * コマンド＝F：T9データの繰り返し（未書込み半端バイトなし）
                         */
                        {
                            // The low nibble + 1 indexes T9s[1..16]. The command byte is fully
                            // used, so reading stays aligned.
                            byte idx = (byte)((nxt & 0x0F) + 1);
                            buf[dstadrs] = (byte)(T9s[idx] & 0x00FF);
                            dstadrs++;
                            buf[dstadrs] = (byte)((T9s[idx] & 0xFF00) >> 8);
                            dstadrs++;

                            bLastNib = false;
                            continue;
                        }
                    default:
                        continue;
                }

            }
        }
    }
}
