/*
 * Declares an internal class named DataTableExtensions that has no members.
 */
using System.Data;

namespace BaseLine.Classes
{
    class DataTableExtensions
    {
    }

   
}
