/*
 * Bit flags combined with OR: Imported | MassOperation gives 3.
 */
namespace ZenreTix.Data
{
    [System.FlagsAttribute()]
    public enum TtlFlags : short
    {
        None = 0,
        Imported = 1,
        MassOperation = 2,
    }
}
