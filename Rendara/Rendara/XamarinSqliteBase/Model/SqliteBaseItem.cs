/*
 * Base of every local table row: an auto-increment key plus change notification for bindings.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SQLite;

namespace Rendara.XamarinSqliteBase.Model
{
    /// <summary>Fila enlazable de una tabla local; Id 0 es una fila nueva.</summary>
    public class SqliteBaseItem : INotifyPropertyChanged
    {
        /// <summary>
        /// 0 marks a row not yet inserted; sqlite-net fills the key on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
