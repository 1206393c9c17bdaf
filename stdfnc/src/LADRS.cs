/// <summary>
/// 24ビットのロングアドレス(バンク &lt;&lt; 16 | アドレス)を表します。
/// </summary>
public struct LADRS
{
    int adrs;

    /// <summary>
    /// ロングアドレスを指定して初期化します。24ビットを超える部分は切り捨てます。
    /// </summary>
    public LADRS(int address)
    {
        // Bits above 24 are dropped: 0x12345678 becomes 0x345678, and -1 becomes 0xFFFFFF.
        adrs = address & 0xFFFFFF;
    }

    /// <summary>
    /// バンクです。
    /// </summary>
    public byte Bank
    {
        // For 0x7E1234 the bank is 0x7E, and Absolute below gives 0x1234.
        get { return (byte)(adrs >> 16); }
    }

    /// <summary>
    /// バンク内の16ビットアドレスです。
    /// </summary>
    public ushort Absolute
    {
        get { return (ushort)adrs; }
    }

    /// <summary>
    /// 24ビットのロングアドレスです。
    /// </summary>
    public int AbsoluteLong
    {
        get { return adrs; }
    }

    public static explicit operator LADRS(int address)
    {
        return new LADRS(address);
    }

    /// <summary>
    /// Because this is implicit, a LADRS can be used wherever an int offset is expected.
    /// </summary>
    public static implicit operator int(LADRS address)
    {
        return address.AbsoluteLong;
    }

    public static explicit operator byte(LADRS address)
    {
        return address.Bank;
    }

    public static LADRS operator ++(LADRS address)
    {
        // The value passes through the constructor, so 0xFFFFFF wraps to 0.
        return new LADRS(address.adrs + 1);
    }

    public string ToString(string format)
    {
        return adrs.ToString(format);
    }
}
