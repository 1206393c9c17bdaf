namespace SuperGorillaMaker2.Util.ASM.SPC700
{
    /// <summary>
    /// Holds parallel tables indexed by an instruction code from 0x00 to 0xFF. Mnem and
    /// Mmem65C816style give full line formats, and OpcodeTable and OC65816Style give short labels.
    /// Every table has 256 entries in code order, so the same index means the same instruction in
    /// all four. Reordering, inserting or dropping an entry in one table shifts every later code
    /// and breaks that match. Since no access modifier is written, the class is internal to its
    /// assembly. The fields are static readonly, which fixes only the array reference. Individual
    /// elements can still be assigned, and a write would change the output for every user of the
    /// table.
    /// </summary>
    class SPC700Grammar
    {
        /// <summary>
        /// Has no body and sets nothing, because every member is static. An instance carries no
        /// state, and the tables are reached through the type name.
        /// </summary>
        public SPC700Grammar()
        {
        }

        public static readonly string[] Mnem =
        {
            //0x**	00		01		02		03		04		05		06		07		08		09		0A		0B		0C		0D		0E		0F
            /*0x00*/"{0:X4}\t{1:X2}\t\tNOP", "{0:X4}\t{1:X2}\t\tTCALL0\t$FFDE", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.0", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.0,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tOR\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tOR\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tOR\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tOR\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR1\tC,${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tASL\t${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tASL\t${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPUSH\tPSW", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tTEST1\t${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tBRK",
            //0x**	10		11		12		13		14		15		16		17		18		19		1A		1B		1C		1D		1E		1F
	    /*0x10*/"{0:X4}\t{1:X2} {2:X2}\t\tBPL\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL1\t$FFDC", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.0", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.0,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tOR\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tOR\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR\t${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tOR\t(x),(y)", "{0:X4}\t{1:X2} {2:X2}\t\tDECW\t${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tASL\t${2:X2}+X", "{0:X4}\t{1:X2}\t\tASL\tA", "{0:X4}\t{1:X2}\t\tDEC\tX", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\tX,${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tJMP\t[${3:X2}{2:X2}+X]",
            //0x**	20		21		22		23		24		25		26		27		28		29		2A		2B		2C		2D		2E		2F
	    /*0x20*/"{0:X4}\t{1:X2}\t\tCLRP", "{0:X4}\t{1:X2}\t\tTCALL2\t$FFDA", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.1", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.1,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tAND\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tAND\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tAND\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tAND\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tOR1\tC,/${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tROL\t${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tROL\t${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPUSH\tA", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCBNE\t${2:X2},${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tBRA\t${3:X4}",
            //0x**	30		31		32		33		34		35		36		37		38		39		3A		3B		3C		3D		3E		3F
	    /*0x30*/"{0:X4}\t{1:X2} {2:X2}\t\tBMI\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL3\t$FFD8", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.1", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.1,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tAND\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tAND\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND\t${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tAND\t(x),(y)", "{0:X4}\t{1:X2} {2:X2}\t\tINCW\t${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tROL\t${2:X2}+X", "{0:X4}\t{1:X2}\t\tROL\tA", "{0:X4}\t{1:X2}\t\tINC\tX", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tX,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCALL\t${3:X2}{2:X2}",
            //0x**	40		41		42		43		44		45		46		47		48		49		4A		4B		4C		4D		4E		4F
	    /*0x40*/"{0:X4}\t{1:X2}\t\tSETP", "{0:X4}\t{1:X2}\t\tTCALL4\t$FFD6", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.2", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.2,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tEOR\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tEOR\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tEOR\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tEOR\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND1\tC,${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tLSR\t${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLSR\t${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPUSH\tX", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tTCLR1\t${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tPCALL\t$FF{2:X2}",
            //0x**	50		51		52		53		54		55		56		57		58		59		5A		5B		5C		5D		5E		5F
	    /*0x50*/"{0:X4}\t{1:X2} {2:X2}\t\tBVC\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL5\t$FFD4", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.2", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.2,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tEOR\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tEOR\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR\t${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tEOR\t(x),(y)", "{0:X4}\t{1:X2} {2:X2}\t\tCMPW\tYA,${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tLSR\t${2:X2}+X", "{0:X4}\t{1:X2}\t\tLSR\tA", "{0:X4}\t{1:X2}\t\tMOV\tX,A", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\tY,${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tJMP\t${3:X2}{2:X2}",
            //0x**	60		61		62		63		64		65		66		67		68		69		6A		6B		6C		6D		6E		6F
	    /*0x60*/"{0:X4}\t{1:X2}\t\tCLRC", "{0:X4}\t{1:X2}\t\tTCALL6\t$FFD2", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.3", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.3,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tCMP\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND1\tC,/${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tROR\t${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tROR\t${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPUSH\tY", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tDBNZ\t${2:X2},${4:X4}", "{0:X4}\t{1:X2}\t\tRET",
            //0x**	70		71		72		73		74		75		76		77		78		79		7A		7B		7C		7D		7E		7F
	    /*0x70*/"{0:X4}\t{1:X2} {2:X2}\t\tBVS\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL7\t$FFD0", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.3", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.3,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP\t${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tCMP\t(x),(y)", "{0:X4}\t{1:X2} {2:X2}\t\tADDW\tYA,${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tROR\t${2:X2}+X", "{0:X4}\t{1:X2}\t\tROR\tA", "{0:X4}\t{1:X2}\t\tMOV\tA,X", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tY,${2:X2}", "{0:X4}\t{1:X2}\t\tRETI",
            //0x**	80		81		82		83		84		85		86		87		88		89		8A		8B		8C		8D		8E		8F
	    /*0x80*/"{0:X4}\t{1:X2}\t\tSETC", "{0:X4}\t{1:X2}\t\tTCALL8\t$FFCE", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.4", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.4,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tADC\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tADC\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tADC\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tADC\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR1\tC,${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tDEC\t${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tDEC\t${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tY,#${2:X2}", "{0:X4}\t{1:X2}\t\tPOP\tPSW", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2},#${2:X2}",
            //0x**	90		91		92		93		94		95		96		97		98		99		9A		9B		9C		9D		9E		9F
	    /*0x90*/"{0:X4}\t{1:X2} {2:X2}\t\tBCC\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL9\t$FFCC", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.4", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.4,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tADC\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tADC\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC\t${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tADC\t(x),(y)", "{0:X4}\t{1:X2} {2:X2}\t\tSUBW\tYA,${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tDEC\t${2:X2}+X", "{0:X4}\t{1:X2}\t\tDEC\tA", "{0:X4}\t{1:X2}\t\tMOV\tX,SP", "{0:X4}\t{1:X2}\t\tDIV\tYA,X", "{0:X4}\t{1:X2}\t\tXCN\tA",
	        //0x**	A0		A1		A2		A3		A4		A5		A6		A7		A8		A9		AA		AB		AC		AD		AE		AF
	    /*0xA0*/"{0:X4}\t{1:X2}\t\tEI", "{0:X4}\t{1:X2}\t\tTCALL10\t$FFCA", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.5", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.5,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tSBC\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tSBC\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tSBC\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tSBC\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV1\tC,${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tINC\t${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tINC\t${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tY,#${2:X2}", "{0:X4}\t{1:X2}\t\tPOP\tA", "{0:X4}\t{1:X2}\t\tMOV\t(X)+,A",
	        //0x**	B0		B1		B2		B3		B4		B5		B6		B7		B8		B9		BA		BB		BC		BD		BE		BF
            /*0xB0*/"{0:X4}\t{1:X2} {2:X2}\t\tBCS\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL11\t$FFC8", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.5", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.5,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tSBC\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tSBC\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC\t${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tSBC\t(x),(y)", "{0:X4}\t{1:X2} {2:X2}\t\tMOVW\tYA,${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tINC\t${2:X2}+X", "{0:X4}\t{1:X2}\t\tINC\tA", "{0:X4}\t{1:X2}\t\tMOV\tSP,X", "{0:X4}\t{1:X2}\t\tDAS\tA", "{0:X4}\t{1:X2}\t\tMOV\tA,(X)+",
	        //0x**	C0		C1		C2		C3		C4		C5		C6		C7		C8		C9		CA		CB		CC		CD		CE		CF
            /*0xC0*/"{0:X4}\t{1:X2}\t\tDI", "{0:X4}\t{1:X2}\t\tTCALL12\t$FFC6", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.6", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.6,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t${2:X2},A", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2}{2:X2},A", "{0:X4}\t{1:X2}\t\tMOV\t(X),A", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t[${2:X2}+X],A", "{0:X4}\t{1:X2} {2:X2}\t\tCMP\tX,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV1\t${4:X2}{2:X2}.{5},C", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t${2:X2},Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tX,#${2:X2}", "{0:X4}\t{1:X2}\t\tPOP\tX", "{0:X4}\t{1:X2}\t\tMUL\tYA",
	        //0x**	D0		D1		D2		D3		D4		D5		D6		D7		D8		D9		DA		DB		DC		DD		DE		DF
            /*0xD0*/"{0:X4}\t{1:X2} {2:X2}\t\tBNE\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL13\t$FFC4", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.6", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.6,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t${2:X2}+X,A", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2}{2:X2}+X,A", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2}{2:X2}+Y,A", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t[${2:X2}]+Y,A", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t${2:X2},X", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t${2:X2}+Y,X", "{0:X4}\t{1:X2} {2:X2}\t\tMOVW\t${2:X2},YA", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\t${2:X2}+X,Y", "{0:X4}\t{1:X2}\t\tDEC\tY", "{0:X4}\t{1:X2}\t\tMOV\tA,Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCBNE\t${2:X2}+X,${4:X4}", "{0:X4}\t{1:X2}\t\tDAA\tA",
            //0x**	E0		E1		E2		E3		E4		E5		E6		E7		E8		E9		EA		EB		EC		ED		EE		EF
            /*0xE0*/"{0:X4}\t{1:X2}\t\tCLRV", "{0:X4}\t{1:X2}\t\tTCALL14\t$FFC2", "{0:X4}\t{1:X2} {2:X2}\t\tSET1\t${2:X2}.7", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS\t${2:X2}.7,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tA,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\tA,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tMOV\tA,(X)", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tA,[${2:X2}+X]", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tA,#${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\tX,${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tNOT1\t${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tY,${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\tY,${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tNOTC", "{0:X4}\t{1:X2}\t\tPOP\tY", "{0:X4}\t{1:X2}\t\tSLEEP",
	        //0x**	F0		F1		F2		F3		F4		F5		F6		F7		F8		F9		FA		FB		FC		FD		FE		FF
            /*0xF0*/"{0:X4}\t{1:X2} {2:X2}\t\tBEQ\t${3:X4}", "{0:X4}\t{1:X2}\t\tTCALL15\t$FFC0", "{0:X4}\t{1:X2} {2:X2}\t\tCLR1\t${2:X2}.7", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC\t${2:X2}.7,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tA,${2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\tA,${3:X2}{2:X2}+X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\tA,${3:X2}{2:X2}+Y", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tA,[${2:X2}]+Y", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tX,${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tX,${2:X2}+Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV\t${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tMOV\tY,${2:X2}+X", "{0:X4}\t{1:X2}\t\tINC\tY", "{0:X4}\t{1:X2}\t\tMOV\tY,A", "{0:X4}\t{1:X2} {2:X2}\t\tDBNZ\tY,${3:X4}", "{0:X4}\t{1:X2}\t\tSTOP"
        };

        /// <summary>
        /// Alternate line formats using 65816-like mnemonics and operand notation. The index is the
        /// same code byte, and each entry uses the same placeholder numbers as its Mnem
        /// counterpart. The argument list built for one table can therefore be passed unchanged to
        /// the other, including the six-argument case for the carry-bit entries and the
        /// destination-in-{3} rule for two-byte branches. What differs is text only. The mnemonic
        /// is followed by a space rather than a tab. Indexed operands are written as ",X" or ",Y"
        /// instead of "+X". Indirect forms are written (dp,X) and (dp),Y instead of [dp+X] and
        /// [dp]+Y. Byte-count columns and their tab padding match Mnem, so both styles put the
        /// mnemonic at the same column.
        /// </summary>
        public static readonly string[] Mmem65C816style =
        {
            //0x**	00		01		02		03		04		05		06		07		08		09		0A		0B		0C		0D		0E		0F
            /*0x00*/"{0:X4}\t{1:X2}\t\tNOP", "{0:X4}\t{1:X2}\t\tJS0 $FFDE", "{0:X4}\t{1:X2} {2:X2}\t\tSE0 ${2:X2}.0", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.0,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tORA ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORA ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tORA (X)", "{0:X4}\t{1:X2} {2:X2}\t\tORA (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tORA #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORM ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORC ${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tASL ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tASL ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPHP", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tTST ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tBRK",
            //0x**	10		11		12		13		14		15		16		17		18		19		1A		1B		1C		1D		1E		1F
	    /*0x10*/"{0:X4}\t{1:X2} {2:X2}\t\tBPL ${3:X4}", "{0:X4}\t{1:X2}\t\tJS1 $FFDC", "{0:X4}\t{1:X2} {2:X2}\t\tCL0 ${2:X2}.0", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.0,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tORA ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORA ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORA ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tORA (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORM ${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tORA (X),(Y)", "{0:X4}\t{1:X2} {2:X2}\t\tDEW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tASL ${2:X2},X", "{0:X4}\t{1:X2}\t\tASL A", "{0:X4}\t{1:X2}\t\tDEX", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCPX ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tJMP (${3:X2}{2:X2},X)",
            //0x**	20		21		22		23		24		25		26		27		28		29		2A		2B		2C		2D		2E		2F
	    /*0x20*/"{0:X4}\t{1:X2}\t\tCLP", "{0:X4}\t{1:X2}\t\tJS2 $FFDA", "{0:X4}\t{1:X2} {2:X2}\t\tSE1 ${2:X2}.1", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.1,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tAND ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tAND (X)", "{0:X4}\t{1:X2} {2:X2}\t\tAND (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tAND #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tORC /${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tROL ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tROL ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPHA", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCBN ${2:X2},${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tBRA ${3:X4}",
            //0x**	30		31		32		33		34		35		36		37		38		39		3A		3B		3C		3D		3E		3F
	    /*0x30*/"{0:X4}\t{1:X2} {2:X2}\t\tBMI ${3:X4}", "{0:X4}\t{1:X2}\t\tJS3 $FFD8", "{0:X4}\t{1:X2} {2:X2}\t\tCL1 ${2:X2}.1", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.1,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tAND ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tAND (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tAND ${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tAND (X),(Y)", "{0:X4}\t{1:X2} {2:X2}\t\tINW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tROL ${2:X2},X", "{0:X4}\t{1:X2}\t\tROL A", "{0:X4}\t{1:X2}\t\tINX", "{0:X4}\t{1:X2} {2:X2}\t\tCPX ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tJSR ${3:X2}{2:X2}",
            //0x**	40		41		42		43		44		45		46		47		48		49		4A		4B		4C		4D		4E		4F
	    /*0x40*/"{0:X4}\t{1:X2}\t\tSEP", "{0:X4}\t{1:X2}\t\tJS4 $FFD6", "{0:X4}\t{1:X2} {2:X2}\t\tSE2 ${2:X2}.2", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.2,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tEOR ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tEOR (X)", "{0:X4}\t{1:X2} {2:X2}\t\tEOR (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tEOR #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tANC ${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tLSR ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLSR ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPHX", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tTCL ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tJSP $FF{2:X2}",
            //0x**	50		51		52		53		54		55		56		57		58		59		5A		5B		5C		5D		5E		5F
	    /*0x50*/"{0:X4}\t{1:X2} {2:X2}\t\tBVC ${3:X4}", "{0:X4}\t{1:X2}\t\tJS5 $FFD4", "{0:X4}\t{1:X2} {2:X2}\t\tCL2 ${2:X2}.2", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.2,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tEOR ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tEOR (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOR ${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tEOR (X),(Y)", "{0:X4}\t{1:X2} {2:X2}\t\tCPW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tLSR ${2:X2},X", "{0:X4}\t{1:X2}\t\tLSR A", "{0:X4}\t{1:X2}\t\tTAX", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCPY ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tJMP ${3:X2}{2:X2}",
            //0x**	60		61		62		63		64		65		66		67		68		69		6A		6B		6C		6D		6E		6F
	    /*0x60*/"{0:X4}\t{1:X2}\t\tCLC", "{0:X4}\t{1:X2}\t\tJS6 $FFD2", "{0:X4}\t{1:X2} {2:X2}\t\tSE3 ${2:X2}.3", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.3,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tCMP ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tCMP (X)", "{0:X4}\t{1:X2} {2:X2}\t\tCMP (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tCMP #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tANC /${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tROR ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tROR ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tPHY", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tDBN ${2:X2},${4:X4}", "{0:X4}\t{1:X2}\t\tRTS",
            //0x**	70		71		72		73		74		75		76		77		78		79		7A		7B		7C		7D		7E		7F
            /*0x70*/"{0:X4}\t{1:X2} {2:X2}\t\tBVS ${3:X4}", "{0:X4}\t{1:X2}\t\tJS7 $FFD0", "{0:X4}\t{1:X2} {2:X2}\t\tCL3 ${2:X2}.3", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.3,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tCMP ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tCMP (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCMP ${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tCMP (X),(Y)", "{0:X4}\t{1:X2} {2:X2}\t\tADW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tROR ${2:X2},X", "{0:X4}\t{1:X2}\t\tROR A", "{0:X4}\t{1:X2}\t\tTXA", "{0:X4}\t{1:X2} {2:X2}\t\tCPY ${2:X2}", "{0:X4}\t{1:X2}\t\tRTI",
            //0x**	80		81		82		83		84		85		86		87		88		89		8A		8B		8C		8D		8E		8F
            /*0x80*/"{0:X4}\t{1:X2}\t\tSEC", "{0:X4}\t{1:X2}\t\tJS8 $FFCE", "{0:X4}\t{1:X2} {2:X2}\t\tSE4 ${2:X2}.4", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.4,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tADC ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tADC (X)", "{0:X4}\t{1:X2} {2:X2}\t\tADC (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tADC #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tEOC ${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tDEC ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tDEC ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tLDY #${2:X2}", "{0:X4}\t{1:X2}\t\tPLP", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV ${3:X2},#${2:X2}",
            //0x**	90		91		92		93		94		95		96		97		98		99		9A		9B		9C		9D		9E		9F
            /*0x90*/"{0:X4}\t{1:X2} {2:X2}\t\tBCC ${3:X4}", "{0:X4}\t{1:X2}\t\tJS9 $FFCC", "{0:X4}\t{1:X2} {2:X2}\t\tCL4 ${2:X2}.4", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.4,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tADC ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tADC (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tADC ${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tADC (X),(Y)", "{0:X4}\t{1:X2} {2:X2}\t\tSBW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tDEC ${2:X2},X", "{0:X4}\t{1:X2}\t\tDEC A", "{0:X4}\t{1:X2}\t\tTSX", "{0:X4}\t{1:X2}\t\tDIV YA,X", "{0:X4}\t{1:X2}\t\tXCN A",
	        //0x**	A0		A1		A2		A3		A4		A5		A6		A7		A8		A9		AA		AB		AC		AD		AE		AF
	    /*0xA0*/"{0:X4}\t{1:X2}\t\tSEI", "{0:X4}\t{1:X2}\t\tJSA $FFCA", "{0:X4}\t{1:X2} {2:X2}\t\tSE5 ${2:X2}.5", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.5,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tSBC ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tSBC (X)", "{0:X4}\t{1:X2} {2:X2}\t\tSBC (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tSBC #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLDC ${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tINC ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tINC ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tCPY #${2:X2}", "{0:X4}\t{1:X2}\t\tPLA", "{0:X4}\t{1:X2}\t\tSTA (X)+",
	        //0x**	B0		B1		B2		B3		B4		B5		B6		B7		B8		B9		BA		BB		BC		BD		BE		BF
            /*0xB0*/"{0:X4}\t{1:X2} {2:X2}\t\tBCS ${3:X4}", "{0:X4}\t{1:X2}\t\tJSB $FFC8", "{0:X4}\t{1:X2} {2:X2}\t\tCL5 ${2:X2}.5", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.5,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tSBC ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tSBC (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSBC ${3:X2},#${2:X2}", "{0:X4}\t{1:X2}\t\tSBC (X),(Y)", "{0:X4}\t{1:X2} {2:X2}\t\tLDW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tINC ${2:X2},X", "{0:X4}\t{1:X2}\t\tINC A", "{0:X4}\t{1:X2}\t\tTXS", "{0:X4}\t{1:X2}\t\tDAS A", "{0:X4}\t{1:X2}\t\tLDA (X)+",
	        //0x**	C0		C1		C2		C3		C4		C5		C6		C7		C8		C9		CA		CB		CC		CD		CE		CF
            /*0xC0*/"{0:X4}\t{1:X2}\t\tCLI", "{0:X4}\t{1:X2}\t\tJSC $FFC6", "{0:X4}\t{1:X2} {2:X2}\t\tSE6 ${2:X2}.6", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.6,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tSTA ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSTA ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tSTA (X)", "{0:X4}\t{1:X2} {2:X2}\t\tSTA (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tCPX #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSTX ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSTC ${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tSTY  ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSTY ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tLDX #${2:X2}", "{0:X4}\t{1:X2}\t\tPLX", "{0:X4}\t{1:X2}\t\tMUL YA",
	        //0x**	D0		D1		D2		D3		D4		D5		D6		D7		D8		D9		DA		DB		DC		DD		DE		DF
            /*0xD0*/"{0:X4}\t{1:X2} {2:X2}\t\tBNE ${3:X4}", "{0:X4}\t{1:X2}\t\tJSD $FFC4", "{0:X4}\t{1:X2} {2:X2}\t\tCL6 ${2:X2}.6", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.6,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tSTA ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSTA ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tSTA ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tSTA (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2}\t\tSTX ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tSTX ${2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tSTW ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tSTY ${2:X2},X", "{0:X4}\t{1:X2}\t\tDEY", "{0:X4}\t{1:X2}\t\tTYA", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tCBN ${2:X2},X,${4:X4}", "{0:X4}\t{1:X2}\t\tDAA A",
	        //0x**	E0		E1		E2		E3		E4		E5		E6		E7		E8		E9		EA		EB		EC		ED		EE		EF
            /*0xE0*/"{0:X4}\t{1:X2}\t\tCLV", "{0:X4}\t{1:X2}\t\tJSE $FFC2", "{0:X4}\t{1:X2} {2:X2}\t\tSE7 ${2:X2}.7", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBS ${2:X2}.7,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tLDA ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLDA ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tLDA (X)", "{0:X4}\t{1:X2} {2:X2}\t\tLDA (${2:X2},X)", "{0:X4}\t{1:X2} {2:X2}\t\tLDA #${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLDX ${3:X2}{2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tNOT ${4:X2}{2:X2}.{5}", "{0:X4}\t{1:X2} {2:X2}\t\tLDY ${2:X2}", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLDY ${3:X2}{2:X2}", "{0:X4}\t{1:X2}\t\tNTC", "{0:X4}\t{1:X2}\t\tPLY", "{0:X4}\t{1:X2}\t\tWAI",
	        //0x**	F0		F1		F2		F3		F4		F5		F6		F7		F8		F9		FA		FB		FC		FD		FE		FF
            /*0xF0*/"{0:X4}\t{1:X2} {2:X2}\t\tBEQ ${3:X4}", "{0:X4}\t{1:X2}\t\tJSF $FFC0", "{0:X4}\t{1:X2} {2:X2}\t\tCL7 ${2:X2}.7", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tBBC ${2:X2}.7,${4:X4}", "{0:X4}\t{1:X2} {2:X2}\t\tLDA ${2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLDA ${3:X2}{2:X2},X", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tLDA ${3:X2}{2:X2},Y", "{0:X4}\t{1:X2} {2:X2}\t\tLDA (${2:X2}),Y", "{0:X4}\t{1:X2} {2:X2}\t\tLDX ${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tLDX ${2:X2},Y", "{0:X4}\t{1:X2} {2:X2} {3:X2}\tMOV ${3:X2},${2:X2}", "{0:X4}\t{1:X2} {2:X2}\t\tLDY ${2:X2},X", "{0:X4}\t{1:X2}\t\tINY", "{0:X4}\t{1:X2}\t\tTAY", "{0:X4}\t{1:X2} {2:X2}\t\tDBN Y,${3:X4}", "{0:X4}\t{1:X2}\t\tSTP"
        };

        /// <summary>
        /// Short labels in native style, one per code byte. Each entry is two upper-case hex
        /// digits, a space, then the name. The leading pair always equals the index in hex, so the
        /// first two characters of a label give back the code byte. The name alone does not
        /// identify the code, because several codes share one name: 04 to 09 are all OR, for
        /// example. Anything that needs the exact instruction should rely on the hex prefix or the
        /// index. The row order and count of sixteen per row follow the same rule as Mnem.
        /// </summary>
        public static readonly string[] OpcodeTable =
        {
            //0x**	00		01		02		03		04		05		06		07		08		09		0A		0B		0C		0D		0E		0F
	    /*0x00*/"00 NOP", "01 TCALL0", "02 SET1", "03 BBS", "04 OR", "05 OR", "06 OR", "07 OR", "08 OR", "09 OR", "0A OR1", "0B ASL", "0C ASL", "0D PUSH", "0E TEST1", "0F BRK",
            //0x**	10		11		12		13		14		15		16		17		18		19		1A		1B		1C		1D		1E		1F
	    /*0x10*/"10 BPL", "11 TCALL1", "12 CLR1", "13 BBC", "14 OR", "15 OR", "16 OR", "17 OR", "18 OR", "19 OR", "1A DECW", "1B ASL", "1C ASL", "1D DEC", "1E CMP", "1F JMP",
            //0x**	20		21		22		23		24		25		26		27		28		29		2A		2B		2C		2D		2E		2F
	    /*0x20*/"20 CLRP", "21 TCALL2", "22 SET1", "23 BBS", "24 AND", "25 AND", "26 AND", "27 AND", "28 AND", "29 AND", "2A OR1", "2B ROL", "2C ROL", "2D PUSH", "2E CBNE", "2F BRA",
            //0x**	30		31		32		33		34		35		36		37		38		39		3A		3B		3C		3D		3E		3F
            /*0x30*/"30 BMI", "31 TCALL3", "32 CLR1", "33 BBC", "34 AND", "35 AND", "36 AND", "37 AND", "38 AND", "39 AND", "3A INCW", "3B ROL", "3C ROL", "3D INC", "3E CMP", "3F CALL",
            //0x**	40		41		42		43		44		45		46		47		48		49		4A		4B		4C		4D		4E		4F
	    /*0x40*/"40 SETP", "41 TCALL4", "42 SET1", "43 BBS", "44 EOR", "45 EOR", "46 EOR", "47 EOR", "48 EOR", "49 EOR", "4A AND1", "4B LSR", "4C LSR", "4D PUSH", "4E TCLR1", "4F PCALL",
            //0x**	50		51		52		53		54		55		56		57		58		59		5A		5B		5C		5D		5E		5F
	    /*0x50*/"50 BVC", "51 TCALL5", "52 CLR1", "53 BBC", "54 EOR", "55 EOR", "56 EOR", "57 EOR", "58 EOR", "59 EOR", "5A CMPW", "5B LSR", "5C LSR", "5D MOV", "5E CMP", "5F JMP",
            //0x**	60		61		62		63		64		65		66		67		68		69		6A		6B		6C		6D		6E		6F
	    /*0x60*/"60 CLRC", "61 TCALL6", "62 SET1", "63 BBS", "64 CMP", "65 CMP", "66 CMP", "67 CMP", "68 CMP", "69 CMP", "6A AND1", "6B ROR", "6C ROR", "6D PUSH", "6E DBNZ", "6F RET",
            //0x**	70		71		72		73		74		75		76		77		78		79		7A		7B		7C		7D		7E		7F
	    /*0x70*/"70 BVS", "71 TCALL7", "72 CLR1", "73 BBC", "74 CMP", "75 CMP", "76 CMP", "77 CMP", "78 CMP", "79 CMP", "7A ADDW", "7B ROR", "7C ROR", "7D MOV", "7E CMP", "7F RETI",
            //0x**	80		81		82		83		84		85		86		87		88		89		8A		8B		8C		8D		8E		8F
	    /*0x80*/"80 SETC", "81 TCALL8", "82 SET1", "83 BBS", "84 ADC", "85 ADC", "86 ADC", "87 ADC", "88 ADC", "89 ADC", "8A EOR1", "8B DEC", "8C DEC", "8D MOV", "8E POP", "8F MOV",
            //0x**	90		91		92		93		94		95		96		97		98		99		9A		9B		9C		9D		9E		9F
	    /*0x90*/"90 BCC", "91 TCALL9", "92 CLR1", "93 BBC", "94 ADC", "95 ADC", "96 ADC", "97 ADC", "98 ADC", "99 ADC", "9A SUBW", "9B DEC", "9C DEC", "9D MOV", "9E DIV", "9F XCN",
            //0xA0		A1		A2		A3		A4		A5		A6		A7		A8		A9		AA		AB		AC		AD		AE		AF
	    /*0xA0*/"A0 EI", "A1 TCALL10", "A2 SET1", "A3 BBS", "A4 SBC", "A5 SBC", "A6 SBC", "A7 SBC", "A8 SBC", "A9 SBC", "AA MOV1", "AB INC", "AC INC", "AD CMP", "AE POP", "AF MOV",
	    //0xB0		B1		B2		B3		B4		B5		B6		B7		B8		B9		BA		BB		BC		BD		BE		BF
	    /*0xB0*/"B0 BCS", "B1 TCALL11", "B2 CLR1", "B3 BBC", "B4 SBC", "B5 SBC", "B6 SBC", "B7 SBC", "B8 SBC", "B9 SBC", "BA MOVW", "BB INC", "BC INC", "BD MOV", "BE DAS", "BF MOV",
	    //0xC0		C1		C2		C3		C4		C5		C6		C7		C8		C9		CA		CB		CC		CD		CE		CF
	    /*0xC0*/"C0 DI", "C1 TCALL12", "C2 SET1", "C3 BBS", "C4 MOV", "C5 MOV", "C6 MOV", "C7 MOV", "C8 CMP", "C9 MOV", "CA MOV1", "CB MOV", "CC MOV", "CD MOV", "CE POP", "CF MUL",
	    //0xD0		D1		D2		D3		D4		D5		D6		D7		D8		D9		DA		DB		DC		DD		DE		DF
	    /*0xD0*/"D0 BNE", "D1 TCALL13", "D2 CLR1", "D3 BBC", "D4 MOV", "D5 MOV", "D6 MOV", "D7 MOV", "D8 MOV", "D9 MOV", "DA MOVW", "DB MOV", "DC DEC", "DD MOV", "DE CBNE", "DF DAA",
	    //0xE0		E1		E2		E3		E4		E5		E6		E7		E8		E9		EA		EB		EC		ED		EE		EF
	    /*0xE0*/"E0 CLRV", "E1 TCALL14", "E2 SET1", "E3 BBS", "E4 MOV", "E5 MOV", "E6 MOV", "E7 MOV", "E8 MOV", "E9 MOV", "EA NOT1", "EB MOV", "EC MOV", "ED NOTC", "EE POP", "EF SLEEP",
	    //0xF0		F1		F2		F3		F4		F5		F6		F7		F8		F9		FA		FB		FC		FD		FE		FF
	    /*0xF0*/"F0 BEQ", "F1 TCALL15", "F2 CLR1", "F3 BBC", "F4 MOV", "F5 MOV", "F6 MOV", "F7 MOV", "F8 MOV", "F9 MOV", "FA MOV", "FB MOV", "FC INC", "FD MOV", "FE DBNZ", "FF STOP"
        };

        /// <summary>
        /// Short labels in the 65816-like style. Each entry is the code as two upper-case hex
        /// digits, a space, then the name used in Mmem65C816style. The rules are the same as in
        /// OpcodeTable: the index equals the leading hex pair, and the hex prefix, not the name,
        /// identifies the code. Many codes share a name here as well, for example LDA for E4 to E8
        /// and F4 to F7. The two label tables are parallel, so switching style for the same index
        /// swaps only the name part.
        /// </summary>
        public static readonly string[] OC65816Style =
        {
            //0x**	00		01		02		03		04		05		06		07		08		09		0A		0B		0C		0D		0E		0F
            //0x00
            "00 NOP", "01 JS0", "02 SE0", "03 BBS", "04 ORA", "05 ORA", "06 ORA", "07 ORA", "08 ORA", "09 ORM", "0A ORC", "0B ASL", "0C ASL", "0D PHP", "0E TST", "0F BRK",
            //0x**	10		11		12		13		14		15		16		17		18		19		1A		1B		1C		1D		1E		1F
            //0x10
            "10 BPL", "11 JS1", "12 CL0", "13 BBC", "14 ORA", "15 ORA", "16 ORA", "17 ORA", "18 ORM", "19 ORA", "1A DEW", "1B ASL", "1C ASL", "1D DEX", "1E CPX", "1F JMP",
            //0x**	20		21		22		23		24		25		26		27		28		29		2A		2B		2C		2D		2E		2F
            //0x20
            "20 CLP", "21 JS2", "22 SE1", "23 BBS", "24 AND", "25 AND", "26 AND", "27 AND", "28 AND", "29 AND", "2A ORC", "2B ROL", "2C ROL", "2D PHA", "2E CBN", "2F BRA",
            //0x**	30		31		32		33		34		35		36		37		38		39		3A		3B		3C		3D		3E		3F
            //0x30
            "30 BMI", "31 JS3", "32 CL1", "33 BBC", "34 AND", "35 AND", "36 AND", "37 AND", "38 AND", "39 AND", "3A INW", "3B ROL", "3C ROL", "3D INX", "3E CPX", "3F JSR",
            //0x**	40		41		42		43		44		45		46		47		48		49		4A		4B		4C		4D		4E		4F
            //0x40
            "40 SEP", "41 JS4", "42 SE2", "43 BBS", "44 EOR", "45 EOR", "46 EOR", "47 EOR", "48 EOR", "49 EOR", "4A ANC", "4B LSR", "4C LSR", "4D PHX", "4E TCL", "4F JSP",
            //0x**	50		51		52		53		54		55		56		57		58		59		5A		5B		5C		5D		5E		5F
            //0x50
            "50 BVC", "51 JS5", "52 CL2", "53 BBC", "54 EOR", "55 EOR", "56 EOR", "57 EOR", "58 EOR", "59 EOR", "5A CPW", "5B LSR", "5C LSR", "5D TAX", "5E CPY", "5F JMP",
            //0x**	60		61		62		63		64		65		66		67		68		69		6A		6B		6C		6D		6E		6F
            //0x60
            "60 CLC", "61 JS6", "62 SE3", "63 BBS", "64 CMP", "65 CMP", "66 CMP", "67 CMP", "68 CMP", "69 CMP", "6A ANC", "6B ROR", "6C ROR", "6D PHY", "6E DBN", "6F RTS",
            //0x**	70		71		72		73		74		75		76		77		78		79		7A		7B		7C		7D		7E		7F
            //0x70
            "70 BVS", "71 JS7", "72 CL3", "73 BBC", "74 CMP", "75 CMP", "76 CMP", "77 CMP", "78 CMP", "79 CMP", "7A ADW", "7B ROR", "7C ROR", "7D TXA", "7E CPY", "7F RTI",
            //0x**	80		81		82		83		84		85		86		87		88		89		8A		8B		8C		8D		8E		8F
            //0x80
            "80 SEC", "81 JS8", "82 SE4", "83 BBS", "84 ADC", "85 ADC", "86 ADC", "87 ADC", "88 ADC", "89 ADC", "8A EOC", "8B DEC", "8C DEC", "8D LDY", "8E PLP", "8F MOV",
            //0x**	90		91		92		93		94		95		96		97		98		99		9A		9B		9C		9D		9E		9F
            //0x90
            "90 BCC", "91 JS9", "92 CL4", "93 BBC", "94 ADC", "95 ADC", "96 ADC", "97 ADC", "98 ADC", "99 ADC", "9A SBW", "9B DEC", "9C DEC", "9D TSX", "9E DIV", "9F XCN",
            //0xA0	A1		A2		A3		A4		A5		A6		A7		A8		A9		AA		AB		AC		AD		AE		AF
            //0xA0
            "A0 SEI", "A1 JSA", "A2 SE5", "A3 BBS", "A4 SBC", "A5 SBC", "A6 SBC", "A7 SBC", "A8 SBC", "A9 SBC", "AA LDC", "AB INC", "AC INC", "AD CPY", "AE PLA", "AF STA",
            //0xB0	B1		B2		B3		B4		B5		B6		B7		B8		B9		BA		BB		BC		BD		BE		BF
            //0xB0
            "B0 BCS", "B1 JSB", "B2 CL5", "B3 BBC", "B4 SBC", "B5 SBC", "B6 SBC", "B7 SBC", "B8 SBC", "B9 SBC", "BA LDW", "BB INC", "BC INC", "BD TXS", "BE DAS", "BF LDA",
            //0xC0	C1		C2		C3		C4		C5		C6		C7		C8		C9		CA		CB		CC		CD		CE		CF
            //0xC0
            "C0 CLI", "C1 JSC", "C2 SE6", "C3 BBS", "C4 STA", "C5 STA", "C6 STA", "C7 STA", "C8 CPX", "C9 STX", "CA STC", "CB STY", "CC STY", "CD LDX", "CE PLX", "CF MUL",
            //0xD0	D1		D2		D3		D4		D5		D6		D7		D8		D9		DA		DB		DC		DD		DE		DF
            //0xD0
            "D0 BNE", "D1 JSD", "D2 CL6", "D3 BBC", "D4 STA", "D5 STA", "D6 STA", "D7 STA", "D8 STX", "D9 STX", "DA STW", "DB STY", "DC DEY", "DD TYA", "DE CBN", "DF DAA",
            //0xE0	E1		E2		E3		E4		E5		E6		E7		E8		E9		EA		EB		EC		ED		EE		EF
            //0xE0
            "E0 CLV", "E1 JSE", "E2 SE7", "E3 BBS", "E4 LDA", "E5 LDA", "E6 LDA", "E7 LDA", "E8 LDA", "E9 LDX", "EA NOT", "EB LDY", "EC LDY", "ED NTC", "EE PLY", "EF WAI",
            //0xF0	F1		F2		F3		F4		F5		F6		F7		F8		F9		FA		FB		FC		FD		FE		FF
            //0xF0
            "F0 BEQ", "F1 JSF", "F2 CL7", "F3 BBC", "F4 LDA", "F5 LDA", "F6 LDA", "F7 LDA", "F8 LDX", "F9 LDX", "FA MOV", "FB LDY", "FC INY", "FD TAY", "FE DBN", "FF STP"
        };
    }
}
