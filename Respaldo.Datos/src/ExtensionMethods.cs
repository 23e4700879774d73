/*
 * Gives an Entity Framework table's next int key: the largest selected value plus one, or 1 when
 * the table is empty.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Respaldo.Datos
{
    public static class ExtensionMethods
    {
        public static TResult NextId<TSource, TResult>(this ObjectSet<TSource> table, Expression<Func<TSource, TResult>> selector) where TSource : class
        {
            TResult nextId = table.Any<TSource>() ? table.Max<TSource, TResult>(selector) : default(TResult);
            // Only int results get incremented; any other type returns the maximum itself, e.g.
            // max 7 gives 8 only for int.
            if (nextId is int)
            {
                nextId = (TResult)(object)(((int)(object)nextId) + 1);
            }
            return nextId;
        }
    } 
}
