/*
 * Two-state result, Error or OK, where Error is the default value.
 */
namespace RallaVan
{
    public enum PorociloStatus
    {
        Error,
        OK
    }
}
