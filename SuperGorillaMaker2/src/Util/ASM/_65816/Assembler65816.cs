/*
 * Declares an empty assembler class with no members or behavior yet.
 */
namespace SuperGorillaMaker2.Util.ASM._65816
{
    public class Assembler65816
    {
    }
}
