using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Respaldo.Datos;

namespace Respaldo
{
    /// <summary>
    /// Avisos por correo: qué información se envía (cantidad y/o detalle de los archivos
    /// respaldados y no respaldados), cada cuánto (cada N horas, o cada N días a una hora) y tras
    /// cuántos respaldos fallidos. Se guardan en la única fila de configuracion (columnas Correo*).
    /// </summary>
    public class AvisosCorreo
    {
        public bool CantidadRespaldado { get; set; }
        public bool CantidadNoRespaldado { get; set; }
        public bool DetalleRespaldado { get; set; }
        public bool DetalleNoRespaldado { get; set; }
        public int CorreoDiasRespaldado { get; set; }
        public int CantidadRespaldoFallidos { get; set; }
        public int CorreoCadaCuantasHoras { get; set; }
        public int CadaCuantosDias { get; set; }
        public DateTime CorreoAQueHora { get; set; }

        /// <summary>
        /// Se lanza al guardar la configuración, para reprogramar el envío de correo.
        /// </summary>
        public static event CambiaFrecuenciaCorreoEventHandler CambiaFrecuenciaCorreo;

        /// <summary>
        /// Lee la configuración de los avisos; sin fila de configuracion todo queda desactivado.
        /// </summary>
        public static AvisosCorreo CargaConfiguracion()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                AvisosCorreo avisos = new AvisosCorreo();
                avisos.CorreoAQueHora = DateTime.Now;
                configuracion configuracion = contexto.configuracion.FirstOrDefault();
                if (configuracion != null)
                {
                    avisos.CantidadRespaldado = configuracion.CorreoCantidadRespaldado ?? false;
                    avisos.CantidadNoRespaldado = configuracion.CorreoCantidadNoRespaldado ?? false;
                    avisos.DetalleRespaldado = configuracion.CorreoDetalleRespaldado ?? false;
                    avisos.DetalleNoRespaldado = configuracion.CorreoDetalleNoRespaldado ?? false;
                    avisos.CorreoDiasRespaldado = configuracion.CorreoDiasRespaldado ?? 0;
                    avisos.CantidadRespaldoFallidos = configuracion.CorreoIntentosFallidos ?? 0;
                    avisos.CorreoCadaCuantasHoras = configuracion.CorreoCadaCuantasHoras ?? 0;
                    avisos.CadaCuantosDias = configuracion.CorreoDia ?? 0;
                    avisos.CorreoAQueHora = configuracion.CorreoHora ?? avisos.CorreoAQueHora;
                }
                return avisos;
            }
        }

        /// <summary>
        /// Guarda la configuración, creando la fila con ConfiguracionID 1 si no existe, y avisa
        /// del cambio de frecuencia.
        /// </summary>
        public void GuardaConfiguracion()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = contexto.configuracion.FirstOrDefault();
                if (configuracion == null)
                {
                    configuracion = new configuracion();
                    contexto.configuracion.AddObject(configuracion);
                }
                configuracion.ConfiguracionID = 1;
                configuracion.CorreoCantidadRespaldado = CantidadRespaldado;
                configuracion.CorreoCantidadNoRespaldado = CantidadNoRespaldado;
                configuracion.CorreoDetalleRespaldado = DetalleRespaldado;
                configuracion.CorreoDetalleNoRespaldado = DetalleNoRespaldado;
                configuracion.CorreoDiasRespaldado = CorreoDiasRespaldado;
                configuracion.CorreoIntentosFallidos = CantidadRespaldoFallidos;
                configuracion.CorreoCadaCuantasHoras = CorreoCadaCuantasHoras;
                configuracion.CorreoDia = CadaCuantosDias;
                configuracion.CorreoHora = CorreoAQueHora;

                contexto.SaveChanges();
            }

            if (CambiaFrecuenciaCorreo != null)
                CambiaFrecuenciaCorreo(this, new EventArgs());
        }

        /// <summary>
        /// Respaldos fallidos seguidos tras los que se envía el correo; 0 es nunca.
        /// </summary>
        public static int GetIntentosFallidosParaEnviarCorreo()
        {
            return CargaConfiguracion().CantidadRespaldoFallidos;
        }

        /// <summary>
        /// Milisegundos hasta el próximo envío. Los envíos caen en CorreoAQueHora más un múltiplo
        /// de CorreoCadaCuantasHoras horas, o de CadaCuantosDias días. Como
        /// FrecuenciaRespaldo.GetIntervalo, si no hay envío en las próximas 6 horas se vuelve a
        /// revisar en una hora (3600000) con Global.EnvioCorreoProgramado en false; si lo hay,
        /// queda en true para que el temporizador envíe al cumplirse.
        /// </summary>
        public int GetProximoIntervalo()
        {
            AvisosCorreo avisos = CargaConfiguracion();
            TimeSpan paso;
            if (avisos.CorreoCadaCuantasHoras > 0)
                paso = TimeSpan.FromHours(avisos.CorreoCadaCuantasHoras);
            else if (avisos.CadaCuantosDias > 0)
                paso = TimeSpan.FromDays(avisos.CadaCuantosDias);
            else
            {
                Global.EnvioCorreoProgramado = false;
                return 3600000;
            }

            DateTime ahora = DateTime.Now;
            DateTime proximo = avisos.CorreoAQueHora;
            if (proximo <= ahora)
                proximo = proximo.AddTicks(((ahora - proximo).Ticks / paso.Ticks + 1) * paso.Ticks);

            TimeSpan intervalo = proximo.Subtract(ahora);
            if (intervalo.TotalHours > 6)
            {
                Global.EnvioCorreoProgramado = false;
                return 3600000;
            }

            Global.EnvioCorreoProgramado = true;
            return Math.Max(1, (int)intervalo.TotalMilliseconds);
        }

        /// <summary>
        /// Envía por Correo el aviso con la información configurada sobre la tabla fichero: los
        /// archivos respaldados en los últimos CorreoDiasRespaldado días (más el actual) y los que
        /// no están respaldados. Un fallo del envío no se propaga, porque se llama desde el
        /// proceso de respaldo y desde un hilo del temporizador.
        /// </summary>
        public void EnviaCorreo()
        {
            try
            {
                AvisosCorreo avisos = CargaConfiguracion();
                DateTime desde = DateTime.Today.AddDays(-avisos.CorreoDiasRespaldado);
                List<fichero> respaldados;
                List<fichero> noRespaldados;
                using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
                {
                    respaldados = contexto.fichero.Where(f => f.Estado == "Respaldado").OrderBy(f => f.FicheroID).ToList();
                    noRespaldados = contexto.fichero.Where(f => f.Estado != "Respaldado").OrderBy(f => f.FicheroID).ToList();
                }

                respaldados = respaldados.Where(f => f.FechaRespaldo >= desde).ToList();

                StringBuilder contenido = new StringBuilder();
                if (avisos.CantidadRespaldado)
                    contenido.AppendLine("Cantidad de archivos respaldados: " + respaldados.Count);
                if (avisos.DetalleRespaldado)
                    AgregaDetalle(contenido, "Archivos respaldados:", respaldados);
                if (avisos.CantidadNoRespaldado)
                    contenido.AppendLine("Cantidad de archivos no respaldados: " + noRespaldados.Count);
                if (avisos.DetalleNoRespaldado)
                    AgregaDetalle(contenido, "Archivos no respaldados:", noRespaldados);

                Correo.EnviarCorreo(Correo.CargaConfiguracion().Asunto, contenido.ToString());
            }
            catch (Exception)
            {
            }
        }

        private static void AgregaDetalle(StringBuilder contenido, string titulo, List<fichero> ficheros)
        {
            contenido.AppendLine(titulo);
            foreach (fichero f in ficheros)
                contenido.AppendLine(f.Ruta + "\\" + f.Nombre);
        }
    }
}
