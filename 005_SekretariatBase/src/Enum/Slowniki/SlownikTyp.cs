namespace Sekretariat.Base.Enum.Slowniki
{
    /// <summary>
    /// Kind of a dictionary entry. Slowniki.Typ stores the member name as text, so the names are
    /// the spellings the seed data uses and must not be renamed.
    /// </summary>
    public enum SlownikTyp
    {
        Dzialy,
        FormaPlatnosci,
        GrupaKontrahentow,
        KategoriaZadania,
        Kraje,
        PriorytetZadania,
        RodzajeDokumentow,
        RodzajeDokumentowISO,
        RodzajePrzesylki,
        RodzajeUmow,
        SrodekTransportu,
        TerminarzRodzaj,
        WyposazenieGrupy,
        WyposazenieStatusy,
        WyposazenieTypy,
        ST_SPRAWA,
        Statusy_tematów_korespondencji,
        StatusDodatkowy,
        StatusyDelegacji,
        GrupyDokumentow,
        TematDokumentu,
        Spolki,
        Miasta,
        Rejon,
        MPK,
        OkresWypowiedzenia,
        SkrzynkaMailowa,
        SkrzynkaEdoreczenia,
        KsefSkrzynka,
        KsefSkrzynkaStan,
        PowiadomieniaPush,
        SzablonEmailKontrahent,
        SzablonEmailZadanie,
        SzablonEmailZadanieTemat,
        ZapytanieSQL,
        SerwerSQLSynch,
        BazaSQLSynch,
        LoginSQLSynch,
        HasloSQLSynch,
        TylkoNowiKontrahenci
    }
}
