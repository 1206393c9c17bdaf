/*
 * Declares an empty public class with no members, state or behavior.
 */
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM.SPC700
{
	public class SPC700Assembler
	{
	}
}
