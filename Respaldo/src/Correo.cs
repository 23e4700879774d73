using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Respaldo.Datos;

namespace Respaldo
{
    /// <summary>
    /// Datos del servidor de correo (SMTP), guardados en la única fila de configuracion
    /// (columnas SevidorCorreo, UsuarioCorreo, PasswordCorreo, Destinatario, Remitente, Asunto,
    /// PuertoCorreo, SMTPRequiereAut), y envío de correos con ellos.
    /// </summary>
    public class Correo
    {
        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Password { get; set; }
        public string Destinatario { get; set; }
        public string Remitente { get; set; }
        public string Asunto { get; set; }
        public int? PuertoCorreo { get; set; }
        public bool SmtpRequiereAutenticacion { get; set; }

        /// <summary>
        /// Lee la configuración del correo; sin fila de configuracion devuelve valores vacíos.
        /// </summary>
        public static Correo CargaConfiguracion()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                Correo correo = new Correo();
                configuracion configuracion = contexto.configuracion.FirstOrDefault();
                if (configuracion != null)
                {
                    correo.Servidor = configuracion.SevidorCorreo;
                    correo.Usuario = configuracion.UsuarioCorreo;
                    correo.Password = configuracion.PasswordCorreo;
                    correo.Destinatario = configuracion.Destinatario;
                    correo.Remitente = configuracion.Remitente;
                    correo.Asunto = configuracion.Asunto;
                    correo.PuertoCorreo = configuracion.PuertoCorreo;
                    correo.SmtpRequiereAutenticacion = configuracion.SMTPRequiereAut ?? false;
                }
                return correo;
            }
        }

        /// <summary>
        /// Guarda la configuración del correo, creando la fila con ConfiguracionID 1 si no existe.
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
                configuracion.SevidorCorreo = Servidor;
                configuracion.UsuarioCorreo = Usuario;
                configuracion.PasswordCorreo = Password;
                configuracion.Destinatario = Destinatario;
                configuracion.Remitente = Remitente;
                configuracion.Asunto = Asunto;
                configuracion.PuertoCorreo = PuertoCorreo;
                configuracion.SMTPRequiereAut = SmtpRequiereAutenticacion;

                contexto.SaveChanges();
            }
        }

        /// <summary>
        /// Envía un correo con la configuración guardada, del remitente al destinatario. Un puerto
        /// vacío o 0 es el 25; las credenciales se usan solo si el servidor requiere autenticación.
        /// Cualquier fallo se lanza como excepción al que llama.
        /// </summary>
        public static void EnviarCorreo(string asunto, string contenido)
        {
            Correo correo = CargaConfiguracion();
            int puerto = (correo.PuertoCorreo ?? 0) == 0 ? 25 : correo.PuertoCorreo.Value;

            using (MailMessage mensaje = new MailMessage(correo.Remitente, correo.Destinatario, asunto, contenido))
            using (SmtpClient cliente = new SmtpClient(correo.Servidor, puerto))
            {
                if (correo.SmtpRequiereAutenticacion)
                    cliente.Credentials = new NetworkCredential(correo.Usuario, correo.Password);
                cliente.Send(mensaje);
            }
        }
    }
}
