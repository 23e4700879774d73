using System;
using System.Data.SQLite;

namespace Respaldo.Datos
{
    /// <summary>
    /// getdate() for the SQL that the engine runs against the database (e.g. "FechaRespaldo =
    /// getdate()"): SQLite has no such function, so it is registered for every connection by
    /// RespaldoEntities and returns the local date and time.
    /// </summary>
    [SQLiteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class FuncionGetDate : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now;
        }
    }
}
