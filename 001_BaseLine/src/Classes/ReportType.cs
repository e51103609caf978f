namespace BaseLine.Classes
{
    /// <summary>
    /// Backed by a byte, so it has at most 256 values; None is zero, the default.
    /// </summary>
    public enum ReportType : byte
    {
        None,
        Comanda,
        NotaPlata,
        Factura,
        FacturaCustom,
        Eticheta,
        // Keys of globalShare.RapoarteSetari: the kitchen ticket (a CustomReportComandaFerma,
        // stored as Comanda) and the invoice printed on validation.
        ComandaFerma,
        FacturaValidare
    };
}
