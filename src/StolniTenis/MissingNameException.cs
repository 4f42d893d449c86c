using System;

namespace DiplomovaPrace
{
    /// <summary>
    /// exception class when team is missing name
    /// </summary>
    public class MissingNameException : Exception
    {
        /// <summary>
        /// constructor to extend library exception
        /// </summary>
        /// <param name="Message"></param>
        public MissingNameException(string Message) : base(Message)
        {
 
        }
    }
}
