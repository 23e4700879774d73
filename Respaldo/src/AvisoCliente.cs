/*
 * Holds the five client-notification switches and moves them to and from the first row of the
 * configuracion table. CargaConfiguracion builds an instance from that row. GuardaConfiguracion
 * writes an instance back, inserting a row with ConfiguracionID 1 when the table is empty.
 * GuardaConfiguracion writes all five columns, so an instance should come from CargaConfiguracion,
 * or have every switch set, before it is saved; otherwise any switch left untouched is stored as
 * false. The static Notifica* methods skip the instance and read one column each straight from the
 * database. Each method opens and disposes its own RespaldoEntities context, and a missing row or
 * a null column reads as false.
 */
using System;
using System.Linq;
using Respaldo.Datos;
using System.Data.Entity.Core.Objects;

namespace Respaldo
{
    public class AvisoCliente
    {
        /// <summary>
        /// The backing fields start false, so a new AvisoCliente has every notification off until
        /// CargaConfiguracion or the setters change it.
        /// </summary>
        private bool notificarNuevosModificados;
        private bool notificarInicioProceso;
        private bool notificarArchivoNoRespaldado;
        private bool notificarFalloRespaldo;
        private bool notificarRespaldoTerminado;

         public bool NotificarNuevosModificados
        {
            get { return notificarNuevosModificados; }
            set { notificarNuevosModificados = value; }
        }

        public bool NotificarInicioProceso 
        {
            get { return notificarInicioProceso; }
            set { notificarInicioProceso = value; }
        }

        public bool NotificarArchivoNoRespaldado 
        {
            get { return notificarArchivoNoRespaldado; }
            set { notificarArchivoNoRespaldado = value; }
        }

        public bool NotificarFalloRespaldo 
        {
            get { return notificarFalloRespaldo; }
            set { notificarFalloRespaldo = value; }
        }

        public bool NotificarRespaldoTerminado 
        {
            get { return notificarRespaldoTerminado; }
            set { notificarRespaldoTerminado = value; }
        }


        /// <summary>
        /// Copies the flags of the first configuracion row into a new plain object. The context is
        /// disposed before the caller sees the result, so later changes to it reach the database
        /// only through GuardaConfiguracion.
        /// </summary>
        public static AvisoCliente CargaConfiguracion()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                AvisoCliente avisoCliente = new AvisoCliente();

                configuracion configuracion = db.configuracion.FirstOrDefault();
                // With no row yet, every switch is off; these assignments only restate the field
                // defaults.
                if (configuracion == null)
                {
                    avisoCliente.NotificarArchivoNoRespaldado = false;
                    avisoCliente.NotificarFalloRespaldo = false;
                    avisoCliente.NotificarInicioProceso = false;
                    avisoCliente.NotificarNuevosModificados = false;
                    avisoCliente.NotificarRespaldoTerminado = false;
                }
                else
                {
                    // Each nullable column falls back to false before .Value is read, so .Value
                    // cannot throw. A stored true gives true, a stored false gives false, and null
                    // gives false.
                    avisoCliente.NotificarArchivoNoRespaldado = (configuracion.NotificarArchivoNoRespaldado != null ? configuracion.NotificarArchivoNoRespaldado : false).Value;
                    avisoCliente.NotificarFalloRespaldo = (configuracion.NotificarFalloRespaldo != null ? configuracion.NotificarFalloRespaldo : false).Value;
                    avisoCliente.NotificarInicioProceso = (configuracion.NotificarInicioProceso != null ? configuracion.NotificarInicioProceso : false).Value;
                    avisoCliente.NotificarNuevosModificados = (configuracion.NotificarNuevosModificados != null ? configuracion.NotificarNuevosModificados : false).Value;
                    avisoCliente.NotificarRespaldoTerminado = (configuracion.NotificarRespaldoTerminado != null ? configuracion.NotificarRespaldoTerminado : false).Value;

                }
                return avisoCliente;
            }

        }

        /// <summary>
        /// Inserts or updates the single configuration row. Only the notification properties are
        /// assigned, so the FTP, language and schedule columns of an existing row keep their
        /// values.
        /// </summary>
        public void GuardaConfiguracion()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // ahroa revisamos si existe alguna configuracion
                configuracion configuracion;
                // Count() < 1 means the table is empty. The new row gets key 1, the same key that
                // Idioma and ServidorFTP use when they create the row.
                if (db.configuracion.Count() < 1) // pues cREAMOS LA configuracion
                {
                    configuracion = new configuracion();
                    configuracion.ConfiguracionID = 1;
                    configuracion.NotificarArchivoNoRespaldado = NotificarArchivoNoRespaldado;
                    configuracion.NotificarFalloRespaldo = NotificarFalloRespaldo;
                    configuracion.NotificarInicioProceso = NotificarInicioProceso;
                    configuracion.NotificarNuevosModificados = NotificarNuevosModificados;
                    configuracion.NotificarRespaldoTerminado = NotificarRespaldoTerminado;
                    // AddObject only queues the insert; nothing is written until SaveChanges
                    // below.
                    db.configuracion.AddObject(configuracion);
                }
                else // modificamos
                {
                    // The table has at least one row here, so FirstOrDefault returns a tracked
                    // entity whose changed properties SaveChanges writes back.
                    configuracion = db.configuracion.FirstOrDefault();
                    configuracion.ConfiguracionID = 1;
                    configuracion.NotificarArchivoNoRespaldado = NotificarArchivoNoRespaldado;
                    configuracion.NotificarFalloRespaldo = NotificarFalloRespaldo;
                    configuracion.NotificarInicioProceso = NotificarInicioProceso;
                    configuracion.NotificarNuevosModificados = NotificarNuevosModificados;
                    configuracion.NotificarRespaldoTerminado = NotificarRespaldoTerminado;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Reads one switch from the database on every call, so a value saved by
        /// GuardaConfiguracion is seen without reloading an AvisoCliente. A missing row and a null
        /// column both give false, the same rules as CargaConfiguracion.
        /// </summary>
        public static bool NotificaArchivoNoRespaldado()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                    return false;
                if (configuracion.NotificarArchivoNoRespaldado == null)
                    return false;
                return configuracion.NotificarArchivoNoRespaldado.Value;
            }
        }

        /// <summary>
        /// Same pattern as NotificaArchivoNoRespaldado, for the NotificarFalloRespaldo column.
        /// </summary>
        public static bool NotificaFalloRespaldo()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                    return false;
                if (configuracion.NotificarFalloRespaldo == null)
                    return false;
                return configuracion.NotificarFalloRespaldo.Value;
            }
        }

        /// <summary>
        /// Same pattern, for the NotificarInicioProceso column.
        /// </summary>
        public static bool NotificaInicioProceso()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                    return false;
                if (configuracion.NotificarInicioProceso == null)
                    return false;
                return configuracion.NotificarInicioProceso.Value;
            }
        }

        /// <summary>
        /// Same pattern, for the NotificarNuevosModificados column.
        /// </summary>
        public static bool NotificaNuevosModificados()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                    return false;
                if (configuracion.NotificarNuevosModificados == null)
                    return false;
                return configuracion.NotificarNuevosModificados.Value;
            }
        }

        /// <summary>
        /// Same pattern, for the NotificarRespaldoTerminado column.
        /// </summary>
        public static bool NotificaRespaldoTerminado()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                    return false;
                if (configuracion.NotificarRespaldoTerminado == null)
                    return false;
                return configuracion.NotificarRespaldoTerminado.Value;
            }
        }
    }
}
