/*
 * Matches fichero records by concatenated Ruta and Nombre alone, so size and other fields never
 * affect equality.
 */
using System.Collections.Generic;
using Respaldo.Datos;

namespace Respaldo
{
    public class FicheroNuevoComparer : IEqualityComparer<fichero>
    {
        public bool Equals(fichero x, fichero y)
        {
            return x.Ruta + x.Nombre == y.Ruta + y.Nombre;
        }

        public int GetHashCode(fichero obj)
        {
            return (obj.Ruta + obj.Nombre).GetHashCode();
        }
    }
}
