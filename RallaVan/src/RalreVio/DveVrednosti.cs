/*
 * Pairs a TipVarovanja with an untyped second value of any kind.
 */
namespace RalreVio
{
    public class DveVrednosti
    {
        public TipVarovanja prva { get; set; }
        public object druga { get; set; }
    }
}
