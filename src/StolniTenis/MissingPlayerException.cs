using System;


namespace DiplomovaPrace
{
    /// <summary>
    /// exception class when team has less than three players
    /// </summary>
    public class MissingPlayerException : Exception
    {
        /// <summary>
        /// constructor to extend library exception
        /// </summary>
        /// <param name="Message"></param>
        public MissingPlayerException(string Message) : base(Message)
        {

        }
    }
}
