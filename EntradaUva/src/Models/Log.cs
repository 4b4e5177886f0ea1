/*
 * Stores one log entry as a date, a level string, a tag and a message, each setter calling
 * OnPropertyChanged with its property name. Level is free text, so nothing here limits it to a
 * fixed set of values.
 */
using System;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using SQLite;

namespace EntradaUva.Models
{
    public class Log : Rendara.XamarinSqliteBase.Model.BaseItemNubbix
    {
        private DateTime _date;
        private string _level;
        private string _tag;
        private string _message;

        public DateTime Date { get => _date; set { _date = value; OnPropertyChanged(nameof(Date)); } }
        public string Level { get => _level; set { _level = value; OnPropertyChanged(nameof(Level)); } }
        public string Tag { get => _tag; set { _tag = value; OnPropertyChanged(nameof(Tag)); } }
        public string Message { get => _message; set { _message = value; OnPropertyChanged(nameof(Message)); } }
    }
}
