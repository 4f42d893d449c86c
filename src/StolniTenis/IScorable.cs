namespace DiplomovaPrace
{
    /// <summary>
    /// Scores are home-first. TeamInGroup puts the team itself in the home slot.
    /// </summary>
    interface IScorable
    {
        /// <summary>
        /// Metoda, která vypočítá skóre daného objektu. V případě sady bude skóre daný tím, jak dopadla sada. V případě zápasu to bude maximální počet vyhraných sad domácími/hosty, a podobně. Pro skupinu to bude suma výsledků jednotlivých týmů v ní.
        /// </summary>
        Score CalculateScore();
    }
}
