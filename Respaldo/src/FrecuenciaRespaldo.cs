/*
 * Stores and computes a backup schedule kept in one database configuration row, plus weekday and
 * month-day tables whose rows carry a Chekado flag. CargaConfiguracion reads that row into an
 * instance, filling defaults for anything missing. GuardaConfiguracion writes the instance back,
 * creating the row with ID 1 when the table is empty, and then raises the static
 * CambiandoFrecuencia event. GetProximoRespaldo derives the next run from the stored row and hands
 * the weekly and monthly cases to helpers that scan forward day by day over the checked days.
 * GetIntervalo turns that run into a timer delay in milliseconds, sets Global.RespaldoProgramado
 * and writes the run back as the new start. Each method opens and disposes its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Respaldo.Datos;

namespace Respaldo
{
    public class FrecuenciaRespaldo
    {
        public bool Diariamente { get; set; }
        public bool Semanalmente { get; set; }
        public bool Mensualmente { get; set; }
        public bool Repetir { get; set; }
        /// <summary>
        /// Persisted as InicioRespaldo; GetIntervalo overwrites that column with each next run it
        /// schedules.
        /// </summary>
        public DateTime HoraInicio { get; set; }
        /// <summary>
        /// Filled from ProximoRespaldo when loading, but GuardaConfiguracion does not write this
        /// value back.
        /// </summary>
        public DateTime HoraProximoRespaldo { get; set; }
        public bool HabilitarFrecuencia { get; set; }
        public bool Personalizado { get; set; }

        /// <summary>
        /// Dia, Hora and Minutos form the custom interval: each repeat moves the start forward by
        /// Dia days, Hora hours and Minutos minutes.
        /// </summary>
        public int Dia { get; set; }
        public int Hora { get; set; }
        public int Minutos { get; set; }

        /// <summary>
        /// The list is filled before the context is disposed, so callers can edit the Chekado flags
        /// and pass the same list to GuardaDiaSemana.
        /// </summary>
        public static List<diassemana> GetDiasSemana()
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return context.diassemana.ToList<diassemana>();
            }
        }

        public static List<diasmes> GetDiasMes()
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return context.diasmes.ToList<diasmes>();
            }
        }

        /// <summary>
        /// Copies Chekado by position: the n-th loaded row takes the flag of lista[n], so lista
        /// must follow the table's order and have at least as many entries as there are rows, or
        /// the indexing throws.
        /// </summary>
        public void GuardaDiaMes(List<diasmes> lista)
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                var dias = context.diasmes.ToList<diasmes>();

                try
                {
                    foreach (var dia in dias)
                    {
                        dia.Chekado = lista[dias.IndexOf(dia)].Chekado;
                    }

                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Same positional copy as GuardaDiaMes, applied to the weekday rows; the flags reach the
        /// database only through the single SaveChanges call.
        /// </summary>
        public void GuardaDiaSemana(List<diassemana> lista)
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                var dias = context.diassemana.ToList<diassemana>();

                try
                {
                    foreach (var dia in dias)
                    {
                        dia.Chekado = lista[dias.IndexOf(dia)].Chekado;
                    }

                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Only the first configuration row is read. When there is no row, or a column is null,
        /// flags become false, numbers 0, and both times the current time.
        /// </summary>
        public static FrecuenciaRespaldo CargaConfiguracion()
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                FrecuenciaRespaldo frecuencia = new FrecuenciaRespaldo();
                
                var configuracion = context.configuracion.FirstOrDefault();

                if (configuracion == null)
                {
                    frecuencia.Dia = 0;
                    frecuencia.Diariamente = false;
                    frecuencia.HabilitarFrecuencia = false;
                    frecuencia.Hora = 0;
                    frecuencia.HoraInicio = DateTime.Now;
                    frecuencia.HoraProximoRespaldo = DateTime.Now;
                    frecuencia.Mensualmente = false;
                    frecuencia.Minutos = 0;
                    frecuencia.Repetir = false;
                    frecuencia.Semanalmente = false;
                    frecuencia.Personalizado = false;
                }
                else
                {
                   frecuencia.Dia = configuracion.Dia ?? 0;
                   frecuencia.Diariamente = configuracion.Diariamente ?? false;
                   frecuencia.HabilitarFrecuencia = configuracion.HabilitarFrecuencia ?? false;
                   frecuencia.Hora = configuracion.Hora ?? 0;
                   frecuencia.HoraInicio = configuracion.InicioRespaldo ?? DateTime.Now;
                   frecuencia.HoraProximoRespaldo = configuracion.ProximoRespaldo ?? DateTime.Now;
                   frecuencia.Mensualmente = configuracion.Mensualmente ?? false;
                   frecuencia.Minutos = configuracion.Minuto ?? 0;
                   frecuencia.Repetir = configuracion.Repite ?? false;
                   frecuencia.Semanalmente = configuracion.Semanalmente ?? false;
                   frecuencia.Personalizado = configuracion.Personalizado ?? false;
                }

                return frecuencia;
            }
        }

        /// <summary>
        /// Static, so handlers see saves made from any instance. It is raised only after
        /// GuardaConfiguracion has saved successfully.
        /// </summary>
        public static event CambiaFrecuenciaEventHandler CambiandoFrecuencia;
        
        public void GuardaConfiguracion()
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion config;
                // An empty table gets a new row with ID 1. Otherwise the first row is overwritten
                // in place, so the schedule stays a single row.
                if (context.configuracion.Count() < 1)
                {
                    config = new configuracion();

                    config.ConfiguracionID = 1;
                    config.Semanalmente = Semanalmente;
                    config.Diariamente = Diariamente;
                    config.Mensualmente = Mensualmente;
                    config.InicioRespaldo = HoraInicio;

                    config.HabilitarFrecuencia = HabilitarFrecuencia;
                    config.Personalizado = Personalizado;
                    config.Repite = Repetir;
                    config.Dia = Dia;
                    config.Hora = Hora;
                    config.Minuto = Minutos;

                    context.configuracion.AddObject(config);
                }
                else
                {
                    config = context.configuracion.FirstOrDefault();
                    config.ConfiguracionID = 1;
                    config.Semanalmente = Semanalmente;
                    config.Diariamente = Diariamente;
                    config.Mensualmente = Mensualmente;
                    config.InicioRespaldo = HoraInicio;

                    config.HabilitarFrecuencia = HabilitarFrecuencia;
                    config.Personalizado = Personalizado;
                    config.Repite = Repetir;
                    config.Dia = Dia;
                    config.Hora = Hora;
                    config.Minuto = Minutos;
                }
                

                context.SaveChanges();
            }

            // Raised after the context is disposed, so handlers that reload the configuration read
            // the values just saved.
            OnCambiandoFrecuencia(this, new EventArgs());
        }

        /// <summary>
        /// Invokes handlers only when there are subscribers, always passing this instance as the
        /// sender.
        /// </summary>
        private void OnCambiandoFrecuencia(object sender, EventArgs args)
        {
            if (CambiandoFrecuencia != null)
            {
                CambiandoFrecuencia(this, args);
            }
        }

        /// <summary>
        /// Returns null when nothing is scheduled: no row, schedule disabled, no start time, a
        /// one-off start already past, or a past custom start with no interval.
        /// </summary>
        public DateTime? GetProximoRespaldo()
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                DateTime respaldo;
                DateTime actual;
                DateTime siguienteRespaldo;

                var configuracion = context.configuracion.FirstOrDefault();

                if (configuracion == null)
                {
                    return null;
                }

                if (configuracion.HabilitarFrecuencia == false)
                {
                    return null;
                }

                if (configuracion.InicioRespaldo == null)
                {
                    return null;
                }

                // When Repite is null, a start still in the future counts as a one-off run.
                if (configuracion.Repite == null && configuracion.InicioRespaldo > DateTime.Now)
                {
                    return configuracion.InicioRespaldo;
                }

                if (configuracion.Repite == null)
                {
                    return null;
                }

                // Repite is known to be non-null here; with repeat off, the start is a single run
                // and is returned only while it is still ahead.
                if (!configuracion.Repite ?? false)
                {
                    if (DateTime.Now > configuracion.InicioRespaldo) return null;

                    return configuracion.InicioRespaldo;
                }

                // Daily: keep the start's time of day on today's date, moving to tomorrow once
                // that time has passed. For example, a start at 02:30 with now 10:00 gives
                // tomorrow at 02:30.
                if (configuracion.Diariamente ?? false)
                {
                    if (configuracion.InicioRespaldo > DateTime.Now) return configuracion.InicioRespaldo;

                    respaldo = new DateTime(
                            DateTime.Now.Year,
                            DateTime.Now.Month,
                            DateTime.Now.Day,
                            configuracion.InicioRespaldo.Value.Hour,
                            configuracion.InicioRespaldo.Value.Minute,
                            configuracion.InicioRespaldo.Value.Second);

                    if (DateTime.Now > respaldo)
                    {
                        return respaldo.AddDays(1);
                    }
                    else
                    {
                        return respaldo;
                    }
                }
                else if (configuracion.Semanalmente ?? false)
                {
                    return GetProximoDiaSemana(configuracion.InicioRespaldo);
                }
                else if (configuracion.Mensualmente ?? false)
                {
                    return GetProximoDiaMes(configuracion.InicioRespaldo);
                }
                else if (configuracion.Personalizado ?? false)
                {
                    // Custom: step the start forward by the interval until it reaches now. For
                    // example, a start at 08:00 with Hora 6 and now 15:00 goes 08:00, 14:00, then
                    // returns 20:00.
                    actual = DateTime.Now;
                    siguienteRespaldo = configuracion.InicioRespaldo.Value;

                    if (actual < siguienteRespaldo) return siguienteRespaldo;
                    // Without an interval the start is never moved forward: nothing is scheduled
                    if (configuracion.Dia == 0 && configuracion.Hora == 0 && configuracion.Minuto == 0) return null;

                    while (siguienteRespaldo < actual)
                    {
                        siguienteRespaldo = siguienteRespaldo.AddDays(configuracion.Dia.Value).AddHours(configuracion.Hora.Value).AddMinutes(configuracion.Minuto.Value);
                    }

                    return siguienteRespaldo;
                }

                // Repeat is on but no mode flag is set, so nothing is scheduled.
                return null;
            }
        }

        /// <summary>
        /// Scans at most seven days, beginning at the later of now and the start, for a checked
        /// weekday whose date at the start's time of day has not yet passed. For example, with
        /// Wednesday checked, a start time of 09:00 and now Monday 10:00, it skips Monday and
        /// Tuesday and returns Wednesday 09:00.
        /// </summary>
        private DateTime? GetProximoDiaSemana(DateTime? inicioRespaldo)
        {
            List<DayOfWeek> lista = new List<DayOfWeek>();

            DateTime dia = DateTime.Now;

            // A null or past start leaves the scan beginning at now.
            if (inicioRespaldo > dia) dia = inicioRespaldo.Value;

            // Disposed in the finally block, so the early returns inside the try still release it.
            RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion());
            DateTime fecha;
            try
            {
                List<diassemana> dias = context.diassemana.ToList<diassemana>();
                foreach (diassemana d in dias)
                {
                    if (d.Chekado ?? false)
                    {
                        // Names are mapped through GetDay, so an unrecognised name counts as
                        // Sunday.
                        lista.Add(GetDay(d.Dia));
                    }
                }

                // With no weekday checked, no weekly run can be found.
                if (lista.Count == 0) return null;

                for (int i = 0; i < 7; i++)
                {
                    // Days are compared by enum name, which matches because both sides are
                    // DayOfWeek values.
                    var query = from c in lista 
                                where c.ToString() == dia.DayOfWeek.ToString() 
                                select c;
                    
                    if (query == null || query.Count() == 0)
                    {
                        dia = dia.AddDays(1);
                    }
                    else
                    {
                        if (dia < inicioRespaldo)
                        {
                            return inicioRespaldo;
                        }

                        DateTime actual = DateTime.Now;

                        fecha = new DateTime(
                            dia.Year,
                            dia.Month,
                            dia.Day,
                            inicioRespaldo.Value.Hour,
                            inicioRespaldo.Value.Minute,
                            inicioRespaldo.Value.Second);

                        // A matching day whose time is already past moves the scan on by one day;
                        // otherwise that date at the start's time is the next run.
                        if(actual > fecha)
                        {
                            dia = dia.AddDays(1);
                        }
                        else
                            return fecha;
                    }
                }
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
            // Reached when none of the seven scanned days qualifies.
            return null;
        }

        /// <summary>
        /// Maps Spanish weekday names to DayOfWeek; any other string, including null, falls through
        /// to the Sunday default.
        /// </summary>
        private DayOfWeek GetDay(string Dia)
        {
            DayOfWeek diaSemana = DayOfWeek.Sunday;

            switch (Dia)
            {
                case "Lunes":
                    diaSemana = DayOfWeek.Monday;
                    break;

                case "Martes":
                    diaSemana = DayOfWeek.Tuesday;
                    break;

                case "Miércoles":
                    diaSemana = DayOfWeek.Wednesday;
                    break;

                case "Jueves":
                    diaSemana = DayOfWeek.Thursday;
                    break;

                case "Viernes":
                    diaSemana = DayOfWeek.Friday;
                    break;

                case "Sábado":
                    diaSemana = DayOfWeek.Saturday;
                    break;

                case "Domingo":
                    diaSemana = DayOfWeek.Sunday;
                    break;
            }

            return diaSemana;
        }


        /// <summary>
        /// Same scan as the weekly helper, over up to 31 days, matching a checked row's ID against
        /// the day of the month. For example, with ID 15 checked, now the 14th at 10:00 and a start
        /// time of 02:00, it returns the 15th at 02:00. A checked day that a month lacks, such as
        /// 31 in a 30-day month, is simply never matched in that month.
        /// </summary>
        private DateTime? GetProximoDiaMes(DateTime? inicioRespaldo)
        {
            List<diasmes> lista = new List<diasmes>();

            DateTime dia = DateTime.Now;
            if (inicioRespaldo > dia) dia = inicioRespaldo.Value;

            RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion());
            DateTime fecha;
            try
            {
                List<diasmes> dias = context.diasmes.ToList<diasmes>();
                foreach (diasmes d in dias)
                {
                    if (d.Chekado ?? false)
                    {
                        lista.Add(d);
                    }
                }

                // With no day checked, no monthly run can be found.
                if (lista.Count == 0) return null;

                for (int i = 0; i < 31; i++)
                {
                    var query = from c in lista
                                where c.ID == dia.Day
                                select c;

                    if (query == null || query.Count() == 0)
                    {
                        dia = dia.AddDays(1);
                    }
                    else
                    {
                        if (dia < inicioRespaldo)
                        {
                            return inicioRespaldo;
                        }

                        DateTime actual = DateTime.Now;

                        fecha = new DateTime(
                            dia.Year,
                            dia.Month,
                            dia.Day,
                            inicioRespaldo.Value.Hour,
                            inicioRespaldo.Value.Minute,
                            inicioRespaldo.Value.Second);

                        if (actual > fecha)
                        {
                            dia = dia.AddDays(1);
                        }
                        else
                            return fecha;
                    }
                }
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
            return null;
        }

        /// <summary>
        /// Returns the next timer delay: 3600000 (one hour) when nothing is scheduled or the next
        /// run is more than six hours away, otherwise the exact time left. For example, a run 90
        /// minutes away gives 5400000. Global.RespaldoProgramado is true only in the second case.
        /// </summary>
        public int GetIntervalo(bool modificarInicioRespaldo)
        {
            DateTime? proximo = GetProximoRespaldo();
            if (proximo == null)
            {
                Global.RespaldoProgramado = false;
                return 3600000;
            }

            DateTime ahora = DateTime.Now;

            TimeSpan intervalo = proximo.Value.Subtract(ahora);
            if (intervalo.TotalHours > 6)
            {
                Global.RespaldoProgramado = false;
                return 3600000;
            }

            Global.RespaldoProgramado = true;

            // The computed run is stored as the new start, so later calculations begin from it.
            cambiaInicioRespaldo(proximo.Value);
            return (int)intervalo.TotalMilliseconds;
        }

        /// <summary>
        /// Does nothing when there is no configuration row; otherwise it updates only
        /// InicioRespaldo on the first row.
        /// </summary>
        private void cambiaInicioRespaldo(DateTime proximoRespaldo)
        {
            using (RespaldoEntities context = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                var configuracion = context.configuracion.FirstOrDefault();

                if (configuracion == null) return;

                var config = context.configuracion.FirstOrDefault();

                config.InicioRespaldo = proximoRespaldo;
                context.SaveChanges();
            }
        }
    }
}
