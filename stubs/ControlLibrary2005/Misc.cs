// Stand-in for the maker's ControlLibrary2005 (Misc): Firebird transaction session, time stamps, panel border.
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace ControlLibrary2005.Misc
{
    public enum TransactionType
    {
        NO_LOCK,
        READ_ONLY
    }

    /// <summary>
    /// Transactions on the application's Firebird database. Each transaction runs on its own
    /// connection, made from <see cref="ConnectionString"/> (the program sets it), which is closed
    /// when the transaction is committed.
    /// </summary>
    public static class Session
    {
        public static string ConnectionString { get; set; }

        public static FbTransaction StartTransaction(TransactionType type)
        {
            if (string.IsNullOrEmpty(ConnectionString))
                throw new InvalidOperationException("Session.ConnectionString is not set.");
            FbConnection connection = new FbConnection(ConnectionString);
            connection.Open();
            FbTransactionBehavior behavior = FbTransactionBehavior.ReadCommitted | FbTransactionBehavior.RecVersion | FbTransactionBehavior.NoWait;
            behavior |= type == TransactionType.READ_ONLY ? FbTransactionBehavior.Read : FbTransactionBehavior.Write;
            FbTransaction transaction = connection.BeginTransaction(new FbTransactionOptions { TransactionBehavior = behavior });
            lock (Connections)
                Connections[transaction] = connection;
            return transaction;
        }

        // A rolled-back transaction forgets its connection, so the connection is kept here.
        private static readonly System.Collections.Generic.Dictionary<FbTransaction, FbConnection> Connections =
            new System.Collections.Generic.Dictionary<FbTransaction, FbConnection>();

        /// <summary>Commits the transaction (one already rolled back is left alone) and closes its connection.</summary>
        public static void CommitTransaction(FbTransaction transaction)
        {
            if (transaction == null)
                return;
            FbConnection connection;
            lock (Connections)
            {
                Connections.TryGetValue(transaction, out connection);
                Connections.Remove(transaction);
            }
            try
            {
                if (transaction.Connection != null)
                    transaction.Commit();
            }
            finally
            {
                transaction.Dispose();
                connection?.Close();
            }
        }

        public static void HandleException(Exception ex)
        {
            string message = ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                message += Environment.NewLine + inner.Message;
            MessageBox.Show(message, "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class DrawPanelPaintHelper
    {
        public static void PaintBorder(Panel panel, PaintEventArgs e)
        {
            Rectangle border = new Rectangle(0, 0, panel.ClientSize.Width - 1, panel.ClientSize.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, border);
        }
    }
}
