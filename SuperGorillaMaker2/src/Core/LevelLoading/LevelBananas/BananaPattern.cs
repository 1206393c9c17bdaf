using stdfnc;

namespace SuperGorillaMaker2.Core.LevelLoading.LevelBananas
{
    /// <summary>
    /// バナナの並び(パターン)です。BananaSetsBase の表(16ビット、番号ごとに2バイト)にバンク内の
    /// アドレスから BananaSetsBase.Absolute を引いた値があり、そのアドレスに幅・高さ・セルのビットが続きます。
    /// </summary>
    public class BananaPattern
    {
        public byte Width;
        public byte Height;
        /// <summary>
        /// BananaSetsBase のバンク内のアドレスです。
        /// </summary>
        public ushort Address;
        /// <summary>
        /// [x, y] にバナナがあれば true です。幅か高さが0のときは null です。
        /// </summary>
        public bool[,] Pattern;

        /// <summary>
        /// 開いているROMから No 番のパターンを読み込みます。
        /// </summary>
        public BananaPattern(byte No)
        {
            LADRS table = SuperGorillaMaker2.BananaSetsBase;
            Address = (ushort)(stdio.ReadUWord(SuperGorillaMaker2.ROM, table, (short)(No * 2)) + table.Absolute);
            int offset = table.Bank << 16 | Address;
            Width = SuperGorillaMaker2.ROM[offset];
            Height = SuperGorillaMaker2.ROM[offset + 1];
            if (Width == 0 || Height == 0)
            {
                return;
            }
            // 列ごとに下の行から、各バイトの下位ビットから詰められています(BananaPattern ダイアログの Apply_Click と同じ順)。
            Pattern = new bool[Width, Height];
            int bit = 0;
            for (int x = 0; x < Width; x++)
            {
                for (int y = Height - 1; y >= 0; y--, bit++)
                {
                    Pattern[x, y] = (SuperGorillaMaker2.ROM[offset + 2 + bit / 8] >> (bit % 8) & 1) != 0;
                }
            }
        }
    }
}
