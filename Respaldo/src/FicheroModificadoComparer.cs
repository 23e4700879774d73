/*
 * Matches fichero records with the same concatenated Ruta and Nombre but a different Tamano,
 * marking a file whose size changed.
 */
using System.Collections.Generic;
using Respaldo.Datos;

namespace Respaldo
{
    public class FicheroModificadoComparer : IEqualityComparer<fichero>
    {
        public bool Equals(fichero x, fichero y)
        {
            return x.Ruta + x.Nombre == y.Ruta + y.Nombre && x.Tamano != y.Tamano;
        }

        public int GetHashCode(fichero obj)
        {
            // Hashes only path and name, so records that can match share a hash regardless of
            // size.
            return (obj.Ruta + obj.Nombre).GetHashCode();
        }
    }
}
