using System.Net.Sockets;

namespace CashRegisters.Classes.Drivere
{
    /// <summary>
    /// Enumeratie care retine raspunsurile de la aplicatie
    /// </summary>
    public enum POSResponse { 
        /// <summary>
        /// Reply from the application before any answer has been read.
        /// </summary>
        Undefined, 
        Failure, 
        Success }
}
