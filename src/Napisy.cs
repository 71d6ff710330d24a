namespace BD600_Communicator_Full
{
    /// <summary>
    /// All texts of the program, built from one language code: "PL" gives Polish, any other code
    /// English. Each member is a text struct in the style of the import wizard's texts.
    /// </summary>
    public class Napisy
    {
        public TekstyInterfejsu Interfejs { get; }
        public TekstyPowiadomień Powiadomienia { get; }
        public TekstyPolaLogu PoleLogu { get; }
        public TekstyOknaFalownika OknoFalownika { get; }
        public TekstyStanówFalowników Stany { get; }
        public OpisyParametrów Parametry { get; }
        public TekstyQS QS { get; }

        public Napisy(string język)
        {
            Interfejs = new TekstyInterfejsu(język);
            Powiadomienia = new TekstyPowiadomień(język);
            PoleLogu = new TekstyPolaLogu(język);
            OknoFalownika = new TekstyOknaFalownika(język);
            Stany = new TekstyStanówFalowników(język);
            Parametry = new OpisyParametrów(język);
            QS = new TekstyQS(język);
        }
    }
}
