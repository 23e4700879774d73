/*
 * Exercises the data layer directly. Rows are written through a RespaldoEntities context, read
 * back in a new one and changed with a raw store command. Every context takes its connection
 * string from SqlHelper.GetCadenaConexion, which the second test calls from two threads at once.
 * Instalacion.Nueva starts each test from a fresh install.
 */
using System;
using System.Linq;
using System.Threading;
using Respaldo.Datos;
using Xunit;

namespace Respaldo.Tests
{
    public class DatosTests
    {
        [Fact]
        public void GuardaLeeYMarcaComoRespaldado()
        {
            Instalacion.Nueva();
            // A new context is used for each step, so every read goes to the database rather than
            // to objects a context already tracks.
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                db.AddTodirectorio(new directorio { DirectorioID = 1, Ruta = "/datos" });
                db.AddTofichero(new fichero { FicheroID = 1, Nombre = "a.txt", Ruta = "/datos", Tamano = 5, Estado = "PorRespaldar", UltimaModificacion = DateTime.Now });
                db.SaveChanges();
            }
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                Assert.Equal("/datos", db.directorio.Where(d => d.DirectorioID == 1).Select(d => d.Ruta).Single());
                Assert.Equal("PorRespaldar", db.fichero.Where(f => f.Nombre == "a.txt").Single().Estado);
                // The statement of Ficheros.MarcarTodosComoRespaldado.
                db.ExecuteStoreCommand("Update fichero set Estado = 'Respaldado', TamanoRespaldo = Tamano, FechaRespaldo = getdate()");
            }
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Single fails unless the install holds just the one file row the update touched.
                fichero f = db.fichero.Single();
                Assert.Equal("Respaldado", f.Estado);
                // TamanoRespaldo was copied from Tamano, so it is 5.
                Assert.Equal(5, f.TamanoRespaldo);
                // getdate() is the database server's clock, so the check allows five minutes of
                // difference from the local clock instead of requiring an exact time.
                Assert.True(f.FechaRespaldo.HasValue && (DateTime.Now - f.FechaRespaldo.Value).TotalMinutes < 5);
            }
        }

        [Fact]
        public void LeeLaCadenaDeConexionDesdeDosHilosALaVez()
        {
            // Every database context reads the key, on the UI thread and on the worker threads at once.
            Instalacion.Nueva();
            // Whichever thread fails writes its exception here. Null after both joins means all
            // 4000 calls, 2000 per thread, returned.
            Exception error = null;
            ThreadStart lee = () =>
            {
                try
                {
                    for (int i = 0; i < 2000; i++)
                    {
                        SqlHelper.GetCadenaConexion();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            };
            // Both threads run the same delegate and share the error variable.
            Thread[] hilos = { new Thread(lee), new Thread(lee) };
            foreach (Thread hilo in hilos)
            {
                hilo.Start();
            }
            foreach (Thread hilo in hilos)
            {
                // Join waits for both threads to finish before the error is read.
                hilo.Join();
            }
            Assert.Null(error);
        }
    }
}
