/*
 * TipVarovanja has three members and TipCilja four; each defaults to its first.
 */
namespace RalreVio
{
    public enum TipVarovanja
    {
        SQL,
        Mapa,
        Datoteka
    }

    public enum TipCilja
    {
        Email,
        Ftp,
        Dropbox,
        Mapa
    }
}
