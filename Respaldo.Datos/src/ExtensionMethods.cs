using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Respaldo.Datos
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Returns the next key for a table: the maximum of the selected value plus one when it is
        /// an int. An empty table gives default(TResult), so for int the first id is 1.
        /// </summary>
        public static TResult NextId<TSource, TResult>(this ObjectSet<TSource> table, Expression<Func<TSource, TResult>> selector) where TSource : class
        {
            TResult objectValue = table.Any<TSource>() ? table.Max<TSource, TResult>(selector) : default(TResult);
            // Non-int results come back as the raw maximum, not incremented.
            if (objectValue is int)
            {
                objectValue = (TResult)(object)(((int)(object)objectValue) + 1);
            }
            return objectValue;
        }
    } 
}
