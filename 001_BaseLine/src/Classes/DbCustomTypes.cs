/*
 * Declares plain enums for database engines, column types and several view, cumulation and sorting
 * settings. Most members are numbered by position from 0.
 */
namespace BaseLine.Classes
{
    using System;

    public enum EDatabases
    {
        Firebird,
        VisualFoxPro
    }

    public enum EDbCustomTypes
    {
        Binary,
        Byte,
        Boolean,
        Currency,
        SmallInt,
        Int16,
        Int32,
        Int64,
        Integer,
        Decimal,
        Double,
        Numeric,
        Date,
        DateTime,
        Time,
        GUID,
        Char,
        VarChar
    }

    /// <summary>
    /// None is fixed at 0 and the rest follow, so Meniuri is 4.
    /// </summary>
    public enum GrupeGestiuniViewMode
    {
        None = 0,
        Grupe,
        Gestiuni,
        Articole,
        Meniuri
    }

    public enum ModCumulareComandaFerma
    {
        Gestiune = 0,
        Imprimanta = 1
    }
    public enum ModSortareArticole
    {
        Alfabetic = 0,
        Vanzare = 1
    }
    /// <summary>
    /// Values follow declaration order, so MarketLine is 0 and VFP is 7.
    /// </summary>
    public enum PRODUCT
    {
        MarketLine,
        PubLine,
        // The other editions the code tests for.
        BaseLine,
        BarLine,
        Basic,
        Develop,
        Retail,
        VFP
    }
}
