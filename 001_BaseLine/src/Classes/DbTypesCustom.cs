/*
 * Lets code build typed parameters on either a Firebird or an OLE DB command through one
 * provider-neutral type enum. The static constructor fills a two-level lookup, with one map per
 * database, before any AddParameter call. The basic AddParameter creates a parameter from the
 * command and sets its provider type according to whether the command is an FbCommand or an
 * OleDbCommand. It then names the parameter and appends it to the command's parameters. The
 * precision/scale and size overloads call it first and then adjust the returned parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using FirebirdSql.Data;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Classes
{
    public static class DbTypesCustom
    {
        /// <summary>
        /// The outer key is the database and the inner key the custom type. Values are stored as
        /// Enum and cast back to FbDbType or OleDbType when used, so a type absent from an inner
        /// map raises KeyNotFoundException in AddParameter.
        /// </summary>
        private static Dictionary<EDatabases, Dictionary<EDbCustomTypes, Enum>> DbTypeParameterMappings;

        static DbTypesCustom()
        {
            DbTypeParameterMappings = new Dictionary<EDatabases, Dictionary<EDbCustomTypes, Enum>>();

            DbTypeParameterMappings.Add(EDatabases.Firebird, new Dictionary<EDbCustomTypes, Enum>());
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Binary, FbDbType.Binary);
            // Several custom types map to one provider type: Boolean, Byte, SmallInt and Int16 all
            // become SmallInt; Int32 and Integer become Integer; Currency and Decimal become
            // Decimal.
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Boolean, FbDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Byte, FbDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Currency, FbDbType.Decimal);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.SmallInt, FbDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Date, FbDbType.Date);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.DateTime, FbDbType.TimeStamp);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Decimal, FbDbType.Decimal);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Double, FbDbType.Double);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.GUID, FbDbType.Guid);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Int16, FbDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Int32, FbDbType.Integer);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Integer, FbDbType.Integer);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Int64, FbDbType.BigInt);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.VarChar, FbDbType.VarChar);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Char, FbDbType.Char);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Time, FbDbType.Time);
            DbTypeParameterMappings[EDatabases.Firebird].Add(EDbCustomTypes.Numeric, FbDbType.Numeric);

            // The OLE DB map has the same keys as the Firebird one; the date and time targets
            // differ, with DateTime mapped to DBTimeStamp and Time to DBTime.
            DbTypeParameterMappings.Add(EDatabases.VisualFoxPro, new Dictionary<EDbCustomTypes, Enum>());
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Binary, OleDbType.Binary);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Boolean, OleDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Byte, OleDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Currency, OleDbType.Decimal);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.SmallInt, OleDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Date, OleDbType.Date);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.DateTime, OleDbType.DBTimeStamp);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Decimal, OleDbType.Decimal);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Double, OleDbType.Double);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.GUID, OleDbType.Guid);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Int16, OleDbType.SmallInt);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Int32, OleDbType.Integer);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Integer, OleDbType.Integer);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Int64, OleDbType.BigInt);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.VarChar, OleDbType.VarChar);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Char, OleDbType.Char);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Time, OleDbType.DBTime);
            DbTypeParameterMappings[EDatabases.VisualFoxPro].Add(EDbCustomTypes.Numeric, OleDbType.Numeric);
        }

        /// <summary>
        /// The provider type is chosen from the runtime class of the command; a command of any
        /// other class gets a parameter with no type set, which is still named and added.
        /// </summary>
        public static DbParameter AddParameter(this DbCommand dbCommand, string parameterName, EDbCustomTypes dbType)
        {
            // CreateParameter on an FbCommand or OleDbCommand yields the matching parameter class,
            // which is what makes the casts below valid.
            DbParameter parameter = dbCommand.CreateParameter();
            if (dbCommand is FbCommand)
            {
                ((FbParameter)parameter).FbDbType = (FbDbType)DbTypeParameterMappings[EDatabases.Firebird][dbType];
            }
            if (dbCommand is OleDbCommand)
            {
                ((OleDbParameter)parameter).OleDbType = (OleDbType)DbTypeParameterMappings[EDatabases.VisualFoxPro][dbType];
            }

            parameter.ParameterName = parameterName;
            // The parameter is already in the command's collection when it is returned, so callers
            // need not add it themselves.
            dbCommand.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// Precision and scale are set only on OLE DB parameters; for an FbCommand this overload
        /// leaves the parameter as the basic overload created it.
        /// </summary>
        public static DbParameter AddParameter(this DbCommand dbCommand, string parameterName, EDbCustomTypes dbType, byte precision, byte scale)
        {
            DbParameter parameter = AddParameter(dbCommand, parameterName, dbType);
            if (dbCommand is OleDbCommand)
            {
                ((OleDbParameter)parameter).Precision = precision;
                ((OleDbParameter)parameter).Scale = scale;
            }

            return parameter;
        }

        /// <summary>
        /// Size is set for both providers. The else branch casts to FbParameter, so the command
        /// must be an FbCommand or an OleDbCommand, otherwise the cast throws InvalidCastException.
        /// </summary>
        public static DbParameter AddParameter(this DbCommand dbCommand, string parameterName, EDbCustomTypes dbType, int size)
        {
            DbParameter parameter = AddParameter(dbCommand, parameterName, dbType);
            if (dbCommand is OleDbCommand)
            {
                ((OleDbParameter)parameter).Size = size;
            }
            else
            {
                ((FbParameter)parameter).Size = size;
            }

            return parameter;
        }
    }
}
