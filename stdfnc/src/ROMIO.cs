/*
 * Loads a cartridge ROM image from disk and checks it against the name and region in the rominfo
 * settings file. It then turns the image into a headerless, non-interleaved buffer that the caller
 * edits and later passes back for saving. rom_open must run first: it sets ROMFormat and
 * ROM_SIZE_NO_HEADER, which rom_expand updates and which the save paths read to size their output
 * and choose a layout. Saving goes through ChecksumCorrect, which rewrites checksum fields inside
 * the caller's buffer, then optionally interleaves banks and prepends a 0x200-byte header from
 * CreateHeader. Open and save report failure as integer codes, with 0 meaning success.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using static System.BitConverter;
using static System.Array;

namespace stdfnc
{
    /// <summary>
    /// ROMのI/Oを行うクラスです。
    /// </summary>
    public class ROMIO
    {
        /// <summary>
        /// Rominfo.txtのファイル名です。
        /// </summary>
        string rominfoFileName;
        /// <summary>
        /// ROMのヘッダサイズです。
        /// </summary>
        public const int ROM_HEADER_SIZE = 0x200;
        /// <summary>
        /// ヘッダのない場合のROMの最小サイズです。
        /// </summary>
        public const int MINIMUM_ROM_SIZE_NO_HEADER = 0x400000; // 4MB
        /// <summary>
        /// ヘッダのない場合のROMの最大サイズです。
        /// </summary>
        public const int MAXIMUM_ROM_SIZE_NO_HEADER = 0x600000; // 6MB

        /// <summary>
        /// 現在読み込んでいるROMのフォーマットを取得します。
        /// </summary>
        public Format ROMFormat { get; internal set; }
        /// <summary>
        /// 現在読み込んでいるROMのサイズ(ヘッダ除く)を取得します。
        /// </summary>
        public int ROM_SIZE_NO_HEADER { get; internal set; }
        /// <summary>
        /// ROMIOクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="rominfo">Rominfo.txtのファイル名を指定します。</param>
        public ROMIO(string rominfo)
        {
            // The file is only named here; rom_open reads CartName and Region from it on every
            // call, so edits to it take effect on the next open.
            rominfoFileName = rominfo;
        }
        /// <summary>
        /// ROMを読み込み、フォーマットの変換を行います。
        /// </summary>
        /// <param name="ROMname">ROMのファイル名。</param>
        /// <param name="buf">変換後のROM。<see cref="rom_expand"/>を使用する場合はこれを渡します。</param>
        /// <returns>エラーコード。</returns>
        public int rom_open(string ROMname, out byte[] buf)
        {
            // buf stays null on every error return and is allocated only after all checks pass, so
            // callers must test the returned code before using it.
            buf = null;
            // ROMFormat is reset here and built up flag by flag below, so a failed open leaves
            // whatever flags were detected before the failure.
            ROMFormat = Format.N;
            byte[] Parent;

            //ファイルのロード
            try
            {
                // The whole image is loaded at once; the catches map permission failures to 3, a
                // missing file to 1 and any other failure, such as a missing directory, to 2.
                Parent = File.ReadAllBytes(ROMname);
            }
            catch (Exception e) when (e is System.Security.SecurityException || e is UnauthorizedAccessException) // アクセス権限が不足
            {
                return 3;
            }
            catch (FileNotFoundException) // ファイル見つからず
            {
                return 1;
            }
            catch // 他例外
            {
                return 2;
            }

            //ヘッダの有無をチェック
            switch (Parent.Length % 0x1_0000)
            {
                // A remainder of exactly 0x200 past a 64 KiB multiple means a header precedes the
                // data; for example a 0x400200-byte file gives ROM_SIZE_NO_HEADER 0x400000 with H
                // set.
                case ROM_HEADER_SIZE:
                    ROMFormat |= Format.H;
                    ROM_SIZE_NO_HEADER = Parent.Length - ROM_HEADER_SIZE;
                    break;
                case 0x_0000:
                    ROM_SIZE_NO_HEADER = Parent.Length;
                    break;
                // Any other remainder, such as from a 0x400100-byte file, is rejected with 4.
                default:
                    return 4;
            }

            //ROMサイズチェック
            if (ROM_SIZE_NO_HEADER > MINIMUM_ROM_SIZE_NO_HEADER)
            {
                // E is set for any headerless size above 0x400000, so exactly 4 MiB stays without
                // E; it is set before the range check, so an oversized file returns 4 with E
                // already in ROMFormat.
                ROMFormat |= Format.E;
            }
            // Sizes outside 0x400000 to 0x600000 inclusive fail with 4; for example 0x500000
            // passes with E set.
            if (ROM_SIZE_NO_HEADER < MINIMUM_ROM_SIZE_NO_HEADER || ROM_SIZE_NO_HEADER > MAXIMUM_ROM_SIZE_NO_HEADER)
            {
                return 4;
            }

            //ロムインフォチェック
            cartinfo tmp;
            var RomName = new StringBuilder(50);
            // The text read here is compared with cartinfo.CartName, which decodes 21 bytes and
            // drops trailing whitespace, so the setting must equal that trimmed text exactly.
            iniIO.GetPrivateProfileString("romInfo", "CartName", null, RomName, 22, rominfoFileName);
            // The header block is looked for at 0xFFC0 first and, if the name differs, at 0x7FC0,
            // with both offsets shifted by 0x200 when H is set; a match only at 0x7FC0 marks the
            // image interleaved with I, and no match returns 5.
            if (ROMFormat.HasFlag(Format.H))
            {
                tmp = new cartinfo(Parent, new LADRS(0xFFC0 + ROM_HEADER_SIZE));
                if (tmp.CartName != RomName.ToString())
                {
                    ROMFormat |= Format.I;
                    // From here tmp holds the block found at 0x7FC0, which the mapper, region and
                    // revision checks below read.
                    tmp = new cartinfo(Parent, new LADRS(0x7FC0 + ROM_HEADER_SIZE));
                    if (tmp.CartName != RomName.ToString())
                    {
                        return 5;
                    }
                }
            }
            else
            {
                tmp = new cartinfo(Parent, new LADRS(0xFFC0));
                if (tmp.CartName != RomName.ToString())
                {
                    ROMFormat |= Format.I;
                    tmp = new cartinfo(Parent, new LADRS(0x7FC0));
                    if (tmp.CartName != RomName.ToString())
                    {
                        return 5;
                    }
                }
            }

            //ExHiROMならExHiROM入り口情報確認、違えばエラー
            //それ以外なら，マッパー確認し、違えばエラー
            if (ROMFormat.HasFlag(Format.E) && ROMFormat.HasFlag(Format.I))
            {
                return 6;
            }
            if (ROMFormat.HasFlag(Format.E))
            {
                // With E, a second header block must sit at 0x40FFC0 and all 0x40 of its bytes
                // must equal the primary block; rom_expand creates this copy.
                cartinfo ExHiROMInfo;
                if (ROMFormat.HasFlag(Format.H))
                {
                    ExHiROMInfo = new cartinfo(Parent, new LADRS(0x40FFC0 + ROM_HEADER_SIZE));
                }
                else
                {
                    ExHiROMInfo = new cartinfo(Parent, new LADRS(0x40FFC0));
                }
                if (!tmp.cartInfo.SequenceEqual(ExHiROMInfo.cartInfo))
                {
                    return 7;
                }
                // A mirror mismatch and a wrong mapper byte both return 7: 0x35 is required with E
                // and 0x31 otherwise, and rom_expand writes 0x35 when it adds E.
                if (tmp.Mapper != 0x35)
                {
                    return 7;
                }
            }
            else
            {
                if (tmp.Mapper != 0x31)
                {
                    return 7;
                }
            }

            //リージョン確認、違えばエラー
            if (tmp.Region != iniIO.GetPrivateProfileInt("Rominfo", "Region", 0, rominfoFileName))
            {
                // The region byte must equal the integer Region setting; when that key is absent
                // the default 0 is used, so only region 0 passes.
                return 8;
            }

            //リビジョン番号確認、違えばエラー
            if (tmp.Revision != 0) // リビジョン0ではない
            {
                // Only revision 0 is accepted; any other value returns 9.
                return 9;
            }

            //バッファに格納
            buf = new byte[ROM_SIZE_NO_HEADER];
            // Headerless images are read from offset 0 and headered ones from 0x200; plain images
            // are copied straight, interleaved ones are rebuilt bank by bank.
            if (!ROMFormat.HasFlag(Format.H))
            {
                if (!ROMFormat.HasFlag(Format.I))
                {
                    Copy(Parent, buf, ROM_SIZE_NO_HEADER);
                    Parent = null;
                    return 0;
                }
                for (var i = 0; i < 0x40; i++)
                {
                    Copy(Parent, 0x8000 * i + 0x200000, buf, 0x010000 * i, 0x008000);
                    Copy(Parent, 0x8000 * i, buf, 0x010000 * i + 0x008000, 0x008000);
                }
                Parent = null;
                return 0;
            }
            else
            {
                if (!ROMFormat.HasFlag(Format.I))
                {
                    Copy(Parent, ROM_HEADER_SIZE, buf, 0, ROM_SIZE_NO_HEADER);
                    Parent = null;
                    return 0;
                }
                // Same rebuild as the headerless case, with every source offset moved past the
                // 0x200-byte header.
                for (var i = 0; i < 0x40; i++)
                {
                    Copy(Parent, 0x8000 * i + 0x200000 + ROM_HEADER_SIZE, buf, 0x010000 * i, 0x008000);
                    Copy(Parent, 0x8000 * i + ROM_HEADER_SIZE, buf, 0x010000 * i + 0x008000, 0x008000);
                }
                Parent = null;
                return 0;
            }
        }
        /// <summary>
        /// ExHiROMに拡張します。
        /// </summary>
        /// <param name="buf">ExHiROMフォーマットに拡張するROM。</param>
        public void rom_expand(ref byte[] buf)
        {
            // The mapper and ROMsize bytes below are written into the caller's original array
            // before it is copied, so that array changes too; buf must hold at least 0x400000
            // bytes for the copy.
            var ExHiROM = new byte[MAXIMUM_ROM_SIZE_NO_HEADER];
            // Index 23 and 21 past 0xFFC0 are the ROMsize and Mapper fields of cartinfo; 0x35 is
            // the mapper value rom_open demands when E is set.
            buf[0xFFC0 + 23] = 0x0D;
            buf[0xFFC0 + 21] = 0x35;
            Copy(buf, ExHiROM, MINIMUM_ROM_SIZE_NO_HEADER);
            // Copying 0x8000..0xFFFF to 0x408000 puts a copy of the updated header block at
            // 0x40FFC0, which rom_open compares with the primary block; 0x400000..0x407FFF and
            // everything from 0x410000 stay zero.
            Copy(buf, 0x8000, ExHiROM, 0x408000, 0x8000);
            // buf becomes a fresh copy of the 0x600000-byte array, and the size and E flag are
            // updated to match, so later saves use the 6 MiB layout.
            buf = new byte[ExHiROM.Length];
            Copy(ExHiROM, buf, ExHiROM.Length);
            ROMFormat |= Format.E;
            ROM_SIZE_NO_HEADER = buf.Length;
        }
        /// <summary>
        /// 指定したフォーマットで再生成し、保存します。
        /// </summary>
        /// <param name="buf">再生成元のバッファー。</param>
        /// <param name="FileName">保存後のファイル名。</param>
        /// <returns>エラーコード。</returns>
        public int rom_save(byte[] buf, string FileName)
        {
            Format romFormat = ROMFormat;
            if (!romFormat.HasFlag(Format.I))
            {
                if (!romFormat.HasFlag(Format.H))
                {
                    return rom_save_as_normal(buf, FileName, romFormat.HasFlag(Format.E));
                }
                else
                {
                    return rom_save_as_hnormal(buf, FileName, romFormat.HasFlag(Format.E));
                }
            }
            else
            {
                if (romFormat.HasFlag(Format.E)) // ExHiROMインターリーブはない
                {
                    return 10;
                }
                if (!romFormat.HasFlag(Format.H))
                {
                    return rom_save_as_interleave(buf, FileName);
                }
                return rom_save_as_hinterleave(buf, FileName);
            }
        }
        /// <summary>
        /// 新規保存時、指定したフォーマットで保存します。
        /// </summary>
        /// <param name="Format">保存時のフォーマット。</param>
        public int rom_save(byte[] buf, string FileName, Format Format)
        {
            // Same dispatch from the caller's Format; Format.I and the rest still resolve to enum
            // members although the parameter shares the type's name, and output sizes still come
            // from ROM_SIZE_NO_HEADER.
            if (!Format.HasFlag(Format.I))
            {
                if (!Format.HasFlag(Format.H))
                {
                    return rom_save_as_normal(buf, FileName, Format.HasFlag(Format.E));
                }
                else
                {
                    return rom_save_as_hnormal(buf, FileName, Format.HasFlag(Format.E));
                }
            }
            else
            {
                if (Format.HasFlag(Format.E)) // ExHiROMインターリーブはない
                {
                    return 10;
                }
                if (!Format.HasFlag(Format.H))
                {
                    return rom_save_as_interleave(buf, FileName);
                }
                return rom_save_as_hinterleave(buf, FileName);
            }
        }
        /// <summary>
        /// 通常フォーマットで保存(同時にチェックサム補正を行う)。
        /// </summary>
        /// <param name="buf">保存前のバッファー。</param>
        /// <param name="FileName">保存後のファイル名。</param>
        /// <param name="IsExHiROM">ExHiROMかどうか。</param>
        /// <returns>エラーコード。</returns>
        public int rom_save_as_normal(byte[] buf, string FileName, bool IsExHiROM)
        {
            // ChecksumCorrect writes into buf itself, so the caller's buffer keeps the new
            // checksum even if the write fails; this writer saves all of buf rather than
            // ROM_SIZE_NO_HEADER bytes.
            ChecksumCorrect(buf, IsExHiROM);
            try
            {
                // Failures map to 13 for security, 11 for a missing directory, 14 for denied
                // access and 12 otherwise; DirectoryNotFoundException must be caught before the
                // general catch to keep its own code.
                File.WriteAllBytes(FileName, buf);
            }
            catch (System.Security.SecurityException)
            {
                return 13;
            }
            catch (DirectoryNotFoundException)
            {
                return 11;
            }
            catch (System.UnauthorizedAccessException)
            {
                return 14;
            }
            catch
            {
                return 12;
            }
            return 0;
        }
        /// <summary>
        /// ヘッダつきフォーマットで保存(同時にチェックサム補正を行う)。
        /// </summary>
        /// <param name="buf">保存前のバッファー。</param>
        /// <param name="FileName">保存後のファイル名。</param>
        /// <param name="IsExHiROM">ExHiROMかどうか。</param>
        /// <returns>エラーコード。</returns>
        public int rom_save_as_hnormal(byte[] buf, string FileName, bool IsExHiROM)
        {
            ChecksumCorrect(buf, IsExHiROM);
            // The output is the 0x200-byte header followed by ROM_SIZE_NO_HEADER bytes of buf, so
            // buf must be at least that long.
            byte[] writeROM = new byte[ROM_SIZE_NO_HEADER + ROM_HEADER_SIZE];
            Copy(CreateHeader(buf), writeROM, ROM_HEADER_SIZE);
            Copy(buf, 0, writeROM, ROM_HEADER_SIZE, ROM_SIZE_NO_HEADER);
            try
            {
                File.WriteAllBytes(FileName, writeROM);
            }
            catch (System.Security.SecurityException)
            {
                return 13;
            }
            catch (DirectoryNotFoundException)
            {
                return 11;
            }
            catch (System.UnauthorizedAccessException)
            {
                return 14;
            }
            catch
            {
                return 12;
            }

            return 0;
        }
        /// <summary>
        /// インターリーブされたフォーマットで保存(同時にチェックサム補正を行う)。
        /// </summary>
        /// <param name="buf">保存前のバッファー。</param>
        /// <param name="FileName">保存後のファイル名。</param>
        /// <returns>エラーコード。</returns>
        public int rom_save_as_interleave(byte[] buf, string FileName)
        {
            // The checksum is computed without the E extension; rom_save routes only non-E formats
            // here.
            ChecksumCorrect(buf, false);
            byte[] writeROM = new byte[ROM_SIZE_NO_HEADER];
            // Inverse of the rom_open rebuild: bank i's lower half goes to 0x200000 + 0x8000*i and
            // its upper half to 0x8000*i, so buf 0x10000..0x17FFF lands at 0x208000. The loop
            // moves 0x400000 bytes, and Array.Copy throws if ROM_SIZE_NO_HEADER is smaller.
            for (var i = 0; i < 0x40; i++)
            {
                Copy(buf, 0x10000 * i, writeROM, 0x08000 * i + 0x200000, 0x008000);
                Copy(buf, 0x10000 * i + 0x08000, writeROM, 0x08000 * i, 0x008000);
            }
            try
            {
                File.WriteAllBytes(FileName, writeROM);
            }
            catch (System.Security.SecurityException)
            {
                return 13;
            }
            catch (DirectoryNotFoundException)
            {
                return 11;
            }
            catch (System.UnauthorizedAccessException)
            {
                return 14;
            }
            catch
            {
                return 12;
            }
            return 0;
        }
        /// <summary>
        /// ヘッダーに対応したインターリーブされたフォーマットで保存(同時にチェックサム補正を行う)。
        /// </summary>
        /// <param name="buf">保存前のバッファー。</param>
        /// <param name="FileName">保存後のファイル名。</param>
        /// <returns>エラーコード。</returns>
        public int rom_save_as_hinterleave(byte[] buf, string FileName)
        {
            ChecksumCorrect(buf, false);
            // Interleaving into a separate array first makes the file the header followed by the
            // same layout rom_save_as_interleave writes.
            byte[] interleaved = new byte[ROM_SIZE_NO_HEADER];
            byte[] writeROM = new byte[ROM_SIZE_NO_HEADER + ROM_HEADER_SIZE];
            for (var i = 0; i < 0x40; i++)
            {
                Copy(buf, 0x10000 * i, interleaved, 0x08000 * i + 0x200000, 0x008000);
                Copy(buf, 0x10000 * i + 0x08000, interleaved, 0x08000 * i, 0x008000);
            }
            // CreateHeader reads SRAMsize at 0xFFD8 of the non-interleaved data, so it is given
            // buf, not interleaved.
            Copy(CreateHeader(buf), writeROM, ROM_HEADER_SIZE);
            Copy(interleaved, 0, writeROM, ROM_HEADER_SIZE, ROM_SIZE_NO_HEADER);
            try
            {
                File.WriteAllBytes(FileName, writeROM);
            }
            catch (System.Security.SecurityException)
            {
                return 13;
            }
            catch (DirectoryNotFoundException)
            {
                return 11;
            }
            catch (System.UnauthorizedAccessException)
            {
                return 14;
            }
            catch
            {
                return 12;
            }
            return 0;
        }

        /// <summary>
        /// SWC互換ヘッダの作成。
        /// </summary>
        /// <param name="buf">バッファー。</param>
        /// <returns>SWC互換ヘッダ。</returns>
        byte[] CreateHeader(byte[] buf)
        {
            byte[] header = new byte[ROM_HEADER_SIZE];
            // The first word counts 8 KiB units: 0x400000 / 8192 = 0x200, and 0x600000 gives
            // 0x300.
            var HeaderSize = (ushort)(ROM_SIZE_NO_HEADER / 8192);
            // Byte 2 is 0x3C minus four times the SRAMsize field; SRAMsize 3 gives 0x30, and
            // values above 15 wrap through the byte cast, e.g. 16 gives 0xFC.
            var flag = (byte)(0x3c - (buf[0xFFC0 + 24]) * 4);
            header.WriteWord(HeaderSize);
            header[2] = flag;
            // Bytes 8 to 10 get fixed values; every other header byte stays zero.
            header[8] = 0xaa;
            header[9] = 0xbb;
            header[10] = 0x4;
            return header;
        }
        /// <summary>
        /// ROMのチェックサム補正を行います。
        /// </summary>
        /// <param name="buf">補正を行うバッファー。</param>
        /// <param name="IsExHiROM">ExHiROMかどうか。</param>
        void ChecksumCorrect(byte[] buf, bool IsExHiROM)
        {
            long sum = 0;

            //足し算
            if (!IsExHiROM)
            {
                // The first 0x400000 bytes are summed, including the checksum fields about to be
                // rewritten, so buf must hold at least that many bytes.
                for (int i = 0; i < MINIMUM_ROM_SIZE_NO_HEADER; i++)
                {
                    sum += buf[i];
                }
            }
            else
            {
                for (int i = 0; i < MINIMUM_ROM_SIZE_NO_HEADER; i++)
                {
                    sum += buf[i];
                }
                long ExHiROMsum = 0;
                // Bytes from 0x400000 up to ROM_SIZE_NO_HEADER, not buf.Length, are added twice;
                // for a 6 MiB buffer the 2 MiB tail counts as 4 MiB, weighting the total like 8
                // MiB.
                for (int i = MINIMUM_ROM_SIZE_NO_HEADER; i < ROM_SIZE_NO_HEADER; i++)
                {
                    ExHiROMsum += buf[i];
                }
                sum += ExHiROMsum;
                sum += ExHiROMsum;
            }

            //整形
            var SUM = (ushort)sum;
            // The ushort cast keeps the low 16 bits and the complement is SUM XOR 0xFFFF, so the
            // two words always add to 0xFFFF, e.g. 0x1234 and 0xEDCB; they land at offsets 28 and
            // 30, the SumCompliment and SumRaw fields of cartinfo.
            var iSUM = (ushort)(SUM ^ 0xFFFF);
            buf.WriteWord(iSUM, 0, 0xFFC0 + 28);
            buf.WriteWord(SUM, 0, 0xFFC0 + 30);

            // With E, the block at 0x40FFC0, which rom_open requires to equal the primary block,
            // gets the same two words so the copies stay identical.
            if (IsExHiROM)
            {
                buf.WriteWord(iSUM, new LADRS(0x40FFC0 + 28));
                buf.WriteWord(SUM, new LADRS(0x40FFC0 + 30));
            }
        }
        /// <summary>
        /// カートリッジ情報のヘルパー構造体です。
        /// </summary>
        public struct cartinfo
        {
            /// <summary>
            /// A default cartinfo has a null array, so every property then throws; copies of the
            /// struct share the array, so a setter used through one copy shows in the others.
            /// </summary>
            byte[] CartInfo;
            /// <summary>
            /// Exposes the array itself, which rom_open compares byte by byte with SequenceEqual.
            /// </summary>
            public byte[] cartInfo { get { return CartInfo; } }
            public string CartName                  // 0xFFC0-0xFFD4
            {
                // Decodes 21 ASCII bytes and drops trailing whitespace; NUL padding is not
                // whitespace and stays.
                get { return Encoding.ASCII.GetString(CartInfo, 0x00, 21).TrimEnd(); }
                // null becomes empty and the text is space-padded and cut to 21, so exactly 21
                // bytes are written; non-ASCII characters become '?'.
                set { Encoding.ASCII.GetBytes((value ?? string.Empty).PadRight(21).Substring(0, 21), 0, 21, CartInfo, 0); }
            }
            public byte Mapper                      // 0xFFD5
            {
                get { return CartInfo[21]; }
                set { CartInfo[21] = value; }
            }
            public byte Structure                   // 0xFFD6
            {
                get { return CartInfo[22]; }
                set { CartInfo[22] = value; }
            }
            public byte ROMsize                     // 0xFFD7
            {
                get { return CartInfo[23]; }
                set { CartInfo[23] = value; }
            }
            public byte SRAMsize                    // 0xFFD8
            {
                get { return CartInfo[24]; }
                set { CartInfo[24] = value; }
            }
            public byte Region                      // 0xFFD9
            {
                get { return CartInfo[25]; }
                set { CartInfo[25] = value; }
            }
            public byte Lisence                     // 0xFFDA
            {
                get { return CartInfo[26]; }
                set { CartInfo[26] = value; }
            }
            public byte Revision                    // 0xFFDB
            {
                get { return CartInfo[27]; }
                set { CartInfo[27] = value; }
            }
            public short SumCompliment              // 0xFFDC-0xFFDD
            {
                // Offsets 28 and 30 are where ChecksumCorrect writes the complement and the sum.
                get { return CartInfo.ReadWord((LADRS)0, 28); }
                set { CartInfo.WriteWord(value, (LADRS)0, 28); }
            }
            public short SumRaw                     // 0xFFDE-0xFFDF
            {
                get { return CartInfo.ReadWord((LADRS)0, 30); }
                set { CartInfo.WriteWord(value, (LADRS)0, 30); }
            }
            /// <summary>
            /// カートリッジ情報のヘルパー構造体を初期化します。
            /// </summary>
            /// <param name="buffer">バッファー。</param>
            /// <param name="adrs">読み込み開始アドレス。</param>
            public cartinfo(byte[] buffer, LADRS adrs)
            {
                // The fields use only the first 32 of these 0x40 bytes, but rom_open's mirror
                // check compares all of them.
                CartInfo = buffer.ReadBytes(adrs, 0x40);
            }
        }
        /// <summary>
        /// フォーマット情報を表します。
        /// </summary>
        [Flags]
        public enum Format
        {
            N = 0b0000,
            I = 0b0001,
            H = 0b0010,
            E = 0b0100,
        }
    }
}
