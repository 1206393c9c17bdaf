/*
 * Builds a small table of likely bytes and words from the raw data, hands the data and that table
 * to an external compressor program through temporary files, and returns the program's output.
 * MakeHeader scans the input once for byte frequencies and for bytes that occur in runs. It then
 * picks 17 word candidates, either by random sampling or by counting repeated aligned words.
 * DataCompress writes the result as a 38-byte hdr file beside the compressor and runs it on the
 * raw, hdr and cmp files in that directory. It reads cmp back and puts one zero byte in front of
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using static stdfnc.stdio;

namespace cmpio
{
    /// <summary>
    /// 圧縮用クラス
    /// </summary>
    public class compress
    {
        /// <summary>
        /// 圧縮後のデータ用ヘッダ
        /// </summary>
        public struct cmphdr
        {
            /// <summary>
            /// 圧縮コマンド用データ
            /// </summary>
            public byte[] f_byte;

            /// <summary>
            /// 圧縮コマンド用データ
            /// </summary>
            public UInt16[] f_word;

            /// <summary>
            /// 最適化オプション
            /// </summary>
            public int option;

            /// <summary>
            /// Sizes the arrays to exactly the 4 bytes and 17 words that DataCompress serialises. A
            /// default-constructed cmphdr would have null arrays, so MakeHeader builds its header
            /// through this constructor.
            /// </summary>
            public cmphdr(int opt)
            {
                this.f_byte = new byte[4];
                this.f_word = new UInt16[0x11];
                this.option = opt;
            }
        };

        /// <summary>
        /// ヘッダ作成
        /// </summary>
        /// <param name="rawdata">元データ</param>
        /// <param name="option">最適化オプション</param>
        /// <returns>ヘッダデータ</returns>
        public cmphdr MakeHeader(byte[] rawdata, int option)
        {
            // Fills f_byte[0..1] with the two bytes that most often extend long runs and
            // f_byte[2..3] with the two most frequent bytes overall. f_word gets 17 word
            // candidates, chosen according to option.
            cmphdr hdr = new cmphdr(option);
            int size = rawdata.Length;
            /**
             *  レパート回数カウント
             */
            int[] rptcnt = new int[256];

            for (int i = 0; i < 256; i++)
            {
                rptcnt[i] = 0;
            }

            //同データ出現数
            int[] cnt = new int[256];
            for (int i = 0; i < 256; i++)
            {
                cnt[i] = 0;
            }

            // sdata starts at 0, so leading zero bytes already count as continuing a run. sdatacnt
            // counts repeats after the first byte of the current run, and rptcnt gains one for
            // each byte from the fourth in a run onward. For example, a run of six 0xFF adds 3 to
            // rptcnt[0xFF].
            int sdatacnt = 0;
            byte sdata = 0;
            for (int i = 0; i < size; i++)
            {
                byte currdata = rawdata[i];
                cnt[currdata]++;

                if (currdata == sdata)
                {
                    sdatacnt++;
                    if (sdatacnt >= 3)
                    {
                        rptcnt[currdata]++;
                    }
                }
                else
                {
                    sdatacnt = 0;
                }
                sdata = currdata;
            }

            // Strict > keeps the lowest byte value when counts tie. If no run of four or more
            // equal bytes exists anywhere, max stays 0 and f_byte[0] is 0.
            int max = 0;
            for (int i = 0; i < 256; i++)
            {
                if (rptcnt[i] > max)
                {
                    max = rptcnt[i];
                    hdr.f_byte[0] = (byte)i;
                }
            }
            if (max == 0) hdr.f_byte[0] = 0x00;
            // The second pick skips whatever byte won the first. When no other byte has run
            // credit, f_byte[1] falls back to 0.
            max = 0;
            for (int i = 0; i < 256; i++)
            {
                if (rptcnt[i] > max && i != hdr.f_byte[0])
                {
                    max = rptcnt[i];
                    hdr.f_byte[1] = (byte)i;
                }
            }
            if (max == 0) hdr.f_byte[1] = 0x00;
            max = 0;
            // f_byte[2] and f_byte[3] come from plain occurrence counts, and the second pick
            // excludes the first. If only one byte value occurs in the data, f_byte[3] keeps its
            // default 0.
            for (int i = 0; i < 256; i++)
            {
                if (cnt[i] > max)
                {
                    max = cnt[i];
                    hdr.f_byte[2] = (byte)i;
                }
            }
            max = 0;
            for (int i = 0; i < 256; i++)
            {
                if (cnt[i] > max && i != hdr.f_byte[2])
                {
                    max = cnt[i];
                    hdr.f_byte[3] = (byte)i;
                }
            }

            /**
             *  ヘッダート用ワードデータを更新
             */
            Dictionary<UInt16, int> dwcnt = new Dictionary<UInt16, int>();
            Dictionary<UInt16, int> dsamecnt = new Dictionary<UInt16, int>();
            List<KeyValuePair<UInt16, int>> list_wordcnt;
            // Option 0 samples 1024 random offsets, odd or even. rand.Next() % (size - 1) lands in
            // 0..size-2, so each two-byte read stays inside the array. Because a new Random is
            // created on every call, two calls on the same data can produce different headers.
            if (hdr.option == 0x00)
            {
                Random rand = new Random();
                for (int i = 0; i < 1024; i++)
                {
                    int ofs = rand.Next() % (size - 1);
                    UInt16 cmp = BitConverter.ToUInt16(rawdata, ofs);

                    if (dwcnt.ContainsKey(cmp))
                    {
                        dwcnt[cmp]++;
                    }
                    else
                    {
                        dwcnt.Add(cmp, 1);
                    }
                }
                list_wordcnt = new List<KeyValuePair<UInt16, int>>(dwcnt);
                // Sorts by count, highest first. List.Sort is not stable, so the relative order of
                // words with equal counts is not fixed.
                list_wordcnt.Sort((kvp1, kvp2) => (kvp2.Value - kvp1.Value));
            }
            else
            {
                //連続パターン検出方式
                UInt16 precmp = BitConverter.ToUInt16(rawdata, 0);
                // The first aligned word is seeded with count 1, so it has a score even if it
                // never repeats.
                dwcnt.Add(precmp, 1);

                // Walks even offsets only, and i < size - 1 keeps both bytes of each word in
                // range. A word scores only on equal consecutive pairs after its first such pair
                // anywhere in the data. For A A A A, the pair at offset 2 just registers A in
                // dsamecnt, and the pairs at offsets 4 and 6 each add one.
                for (int i = 2; i < size - 1; i += 2)
                {
                    UInt16 cmp = BitConverter.ToUInt16(rawdata, i);
                    if (cmp == precmp)
                    {
                        if (!dsamecnt.ContainsKey(cmp))
                        {
                            dsamecnt.Add(cmp, 0);
                        }
                        else
                        {
                            if (dsamecnt.ContainsKey(precmp))
                                dsamecnt[precmp]++;
                            if (dwcnt.ContainsKey(cmp))
                            {
                                dwcnt[cmp]++;
                            }
                            else
                            {
                                dwcnt.Add(cmp, 1);
                            }
                        }
                    }
                    precmp = cmp;
                }

                list_wordcnt = new List<KeyValuePair<UInt16, int>>(dwcnt);
                list_wordcnt.Sort((kvp1, kvp2) => (kvp2.Value - kvp1.Value));

                //f_byte[2]/f_byte[3]で構成されるワードデータ算出
                UInt16 p2p2 = (UInt16)((hdr.f_byte[2] << 8) | hdr.f_byte[2]);
                // The four values are every high/low pairing of the two most frequent bytes. For
                // example, f_byte[2]=0x20 and f_byte[3]=0x00 give 0x2020, 0x2000, 0x0020 and
                // 0x0000.
                UInt16 p2p3 = (UInt16)((hdr.f_byte[2] << 8) | hdr.f_byte[3]);
                UInt16 p3p2 = (UInt16)((hdr.f_byte[3] << 8) | hdr.f_byte[2]);
                UInt16 p3p3 = (UInt16)((hdr.f_byte[3] << 8) | hdr.f_byte[3]);

                //無条件でヘッダーに設定されるワードデータはリストから省く
                for (int i = 1; i < list_wordcnt.Count;)
                {
                    // Removal starts at index 1, so the top-ranked word is kept even when it is
                    // one of these pairings. i advances only when nothing was removed, because
                    // RemoveAt shifts the next entry into slot i.
                    if (list_wordcnt[i].Key == p2p2)
                    {
                        list_wordcnt.RemoveAt(i);
                    }
                    else if (list_wordcnt[i].Key == p2p3)
                    {
                        list_wordcnt.RemoveAt(i);
                    }
                    else if (list_wordcnt[i].Key == p3p2)
                    {
                        list_wordcnt.RemoveAt(i);
                    }
                    else if (list_wordcnt[i].Key == p3p3)
                    {
                        list_wordcnt.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            // With 17 or more candidates, the top 17 fill f_word in rank order. Otherwise the top
            // word fills the leading slots and the rest follow. With 3 candidates, slots 0..14 get
            // the first, slot 15 the second and slot 16 the third. Both branches rely on the list
            // holding at least one word.
            if (list_wordcnt.Count >= 0x11)
            {
                for (int i = 0; i < 0x11; i++)
                {
                    hdr.f_word[i] = list_wordcnt[i].Key;
                }
            }
            else
            {
                for (int i = 0; i <= 0x11 - list_wordcnt.Count; i++)
                {
                    hdr.f_word[i] = list_wordcnt[0].Key;
                }
                for (int i = 0; i < list_wordcnt.Count - 1; i++)
                {
                    hdr.f_word[0x11 - list_wordcnt.Count + 1 + i] = list_wordcnt[1 + i].Key;
                }
            }

            return hdr;

        }

        /// <summary>
        /// データ圧縮
        /// </summary>
        /// <param name="rawdata">元データ</param>
        /// <param name="CmpPath">圧縮コマンドのフルパス</param>
        /// <param name="option">最適化オプション</param>
        public byte[] DataCompress(byte[] rawdata, string CmpPath, int option)
        {
            // workdir is CmpPath up to its last backslash. The raw, hdr and cmp files therefore
            // live beside the compressor under those fixed names.
            string workdir = CmpPath.Remove(CmpPath.LastIndexOf("\\"));
            cmphdr hd = MakeHeader(rawdata, option);

            System.IO.File.WriteAllBytes(workdir + "\\raw", rawdata);

            // Layout is 38 bytes: the four f_byte values at offsets 0..3, then the 17 words at
            // offsets 4, 6, ... 36.
            byte[] header = new byte[38];
            for (int i = 0; i < 4; i++)
            {
                header[i] = hd.f_byte[i];
            }
            for (int i = 0; i < 17; i++)
            {
                header.WriteWord(hd.f_word[i], new LADRS(4 + i * 2));
            }
            System.IO.File.WriteAllBytes(workdir + "\\hdr", header);


            // 圧縮コマンドの終了を待ってから出力を読みます(出力がなければ例外になります)
            using (Process p = Process.Start(CmpPath, "\"" + workdir + "\\raw\" \"" + workdir + "\\hdr\" \"" + workdir + "\\cmp\""))
            {
                // cmp is read right after this, so the wait keeps the read from starting while the
                // program is still writing the file.
                p.WaitForExit();
            }

            byte[] outdata = System.IO.File.ReadAllBytes(workdir + "\\cmp");
            // The output is shifted right by one byte behind a leading 0x00. decmp.ExpandData
            // skips exactly one byte at its start address before reading its 4-byte and 17-word
            // tables.
            byte[] outdata2 = new byte[outdata.Length + 0x01];
            outdata2[0] = 0x00;
            Array.Copy(outdata, 0, outdata2, 1, outdata.Length);

            System.IO.File.Delete(workdir + "\\hdr");
            System.IO.File.Delete(workdir + "\\raw");
            System.IO.File.Delete(workdir + "\\cmp");

            return outdata2;
        }

    }
}
