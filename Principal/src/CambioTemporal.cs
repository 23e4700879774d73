using System.Linq;
using Respaldo.Datos;

namespace Principal
{
    /// <summary>
    /// Pone en la base de datos las filas que la version actual da por hechas: la fila de
    /// configuracion (ConfiguracionID 1), los dias de la semana (Lunes=1 .. Domingo=7, con los
    /// nombres que lee FrecuenciaRespaldo) y los dias del mes (1..31).
    /// </summary>
    public class CambioTemporal
    {
        private static readonly string[] diasSemana = { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" };

        public void RealizaCambios()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                if (contexto.configuracion.Count() < 1)
                {
                    configuracion configuracion = new configuracion();
                    configuracion.ConfiguracionID = 1;
                    contexto.configuracion.AddObject(configuracion);
                }
                for (int i = 1; i <= diasSemana.Length; i++)
                {
                    if (!contexto.diassemana.Any(d => d.ID == i))
                        contexto.diassemana.AddObject(new diassemana { ID = i, Dia = diasSemana[i - 1], Chekado = false });
                }
                for (int i = 1; i <= 31; i++)
                {
                    if (!contexto.diasmes.Any(d => d.ID == i))
                        contexto.diasmes.AddObject(new diasmes { ID = i, Chekado = false });
                }
                contexto.SaveChanges();
            }
        }
    }
}
