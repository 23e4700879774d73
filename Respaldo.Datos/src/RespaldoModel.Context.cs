namespace Respaldo.Datos
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    /// <summary>
    /// Object context over the backup database, exposing the folder, file, month-day, weekday and
    /// settings entity sets.
    /// </summary>
    public class RespaldoEntities : ObjectContext
    {
        #region Constructors
    
        static RespaldoEntities()
        {
            // The SQL that the engine runs uses getdate(); it must be known before the first
            // connection opens.
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(FuncionGetDate));
        }
    
        public RespaldoEntities()
            : base("name=RespaldoEntities", "RespaldoEntities")
        {
            // Lazy loading stays on in all three constructors so related entities load on first
            // access.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        public RespaldoEntities(string connectionString)
            : base(connectionString, "RespaldoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        public RespaldoEntities(EntityConnection connection)
            : base(connection, "RespaldoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        
        /// <summary>
        /// Runs from every constructor, so the connection string passed in or named in config must
        /// be the one built from the registry install path: the model is loaded by now, and
        /// replacing a different one throws an InvalidOperationException.
        /// </summary>
        private void OnContextCreated()
        {
            // Reading the registry here means a missing or unreadable key makes every constructor
            // throw an ArgumentException.
            string cadenaConexion = SqlHelper.GetCadenaConexion();
            if (this.Connection.ConnectionString != cadenaConexion)
                this.Connection.ConnectionString = cadenaConexion;
        }
        
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// Each entity set is created on first access and cached, so repeated calls on one context
        /// return the same ObjectSet.
        /// </summary>
        public ObjectSet<directorio> directorio
        {
            get
            {
                if ((_directorio == null))
                {
                    // The name passed must match the entity set name in the model; a mismatch only
                    // fails at first access, not at compile time.
                    _directorio = base.CreateObjectSet<directorio>("directorio");
                }
                return _directorio;
            }
        }
        private ObjectSet<directorio> _directorio;
    
        public ObjectSet<fichero> fichero
        {
            get
            {
                if ((_fichero == null))
                {
                    _fichero = base.CreateObjectSet<fichero>("fichero");
                }
                return _fichero;
            }
        }
        private ObjectSet<fichero> _fichero;
    
        public ObjectSet<diasmes> diasmes
        {
            get
            {
                if ((_diasmes == null))
                {
                    _diasmes = base.CreateObjectSet<diasmes>("diasmes");
                }
                return _diasmes;
            }
        }
        private ObjectSet<diasmes> _diasmes;
    
        public ObjectSet<diassemana> diassemana
        {
            get
            {
                if ((_diassemana == null))
                {
                    _diassemana = base.CreateObjectSet<diassemana>("diassemana");
                }
                return _diassemana;
            }
        }
        private ObjectSet<diassemana> _diassemana;
    
        public ObjectSet<configuracion> configuracion
        {
            get
            {
                if ((_configuracion == null))
                {
                    _configuracion = base.CreateObjectSet<configuracion>("configuracion");
                }
                return _configuracion;
            }
        }
        private ObjectSet<configuracion> _configuracion;
        
        #endregion
        
        #region AddTo Methods
    
        /// <summary>
        /// Método desusado para agregar una nueva entidad al EntitySet directorio. Se recomienda utilizar el método .Add del propio ObjectSet. Por ejemplo, en lugar de llamar a AddTodirectorio(directorio)'
        /// use '.directorio.Add(directorio)' de forma similar.
        /// </summary>
        public void AddTodirectorio(directorio directorio)
        {
            // Adds the entity in the Added state; nothing reaches the database until SaveChanges
            // is called.
            base.AddObject("directorio", directorio);
        }
    
        /// <summary>
        /// Método desusado para agregar una nueva entidad al EntitySet fichero. Se recomienda utilizar el método .Add del propio ObjectSet. Por ejemplo, en lugar de llamar a AddTofichero(fichero)'
        /// use '.fichero.Add(fichero)' de forma similar.
        /// </summary>
        public void AddTofichero(fichero fichero)
        {
            base.AddObject("fichero", fichero);
        }

        /// <summary>
        /// Método desusado para agregar una nueva entidad al EntitySet diasmes. Se recomienda utilizar el método .Add del propio ObjectSet. Por ejemplo, en lugar de llamar a AddTodiasmes(diasmes)'
        /// use '.diasmes.Add(diasmes)' de forma similar.
        /// </summary>
        public void AddTodiasmes(diasmes diasmes)
        {
            base.AddObject("diasmes", diasmes);
        }

        /// <summary>
        /// Método desusado para agregar una nueva entidad al EntitySet diassemana. Se recomienda utilizar el método .Add del propio ObjectSet. Por ejemplo, en lugar de llamar a AddTodiassemana(diassemana)'
        /// use '.diassemana.Add(diassemana)' de forma similar.
        /// </summary>
        public void AddTodiassemana(diassemana diassemana)
        {
            base.AddObject("diassemana", diassemana);
        }

        /// <summary>
        /// Método desusado para agregar una nueva entidad al EntitySet configuracion. Se recomienda utilizar el método .Add del propio ObjectSet. Por ejemplo, en lugar de llamar a AddToconfiguracion(configuracion)'
        /// use '.configuracion.Add(configuracion)' de forma similar.
        /// </summary>
        public void AddToconfiguracion(configuracion configuracion)
        {
            base.AddObject("configuracion", configuracion);
        }

        #endregion
    }
}
