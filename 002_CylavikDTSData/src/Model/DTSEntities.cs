/*
 * Entity Framework ObjectContext for the DTS database, the context type that LogTransferDAO
 * queries through BaseDAO. It can open its connection in three ways, enables lazy loading, and
 * exposes one ObjectSet per entity set. Each set is created on first access and cached in a
 * private field for the life of the context. The AddTo methods queue new entities in their set by
 * name, and rows are written only when SaveChanges is called on the context.
 */
namespace Cylavik.DTS.Data.Model
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    /// <summary>
    /// Every constructor passes the container name DTSEntities, which must match the entity
    /// container in the model metadata named by the connection string.
    /// </summary>
    public class DTSEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named DTSEntities from the application configuration file;
        /// if no entry has that name, construction fails.
        /// </summary>
        public DTSEntities()
            : base("name=DTSEntities", "DTSEntities")
        {
            // With lazy loading on, reading a navigation property of a tracked entity loads its
            // related rows from the database on demand, which needs the context still open.
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes a full entity connection string, with its metadata and provider parts, instead of
        /// a configuration name.
        /// </summary>
        public DTSEntities(string connectionString)
            : base(connectionString, "DTSEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Builds the context on a caller-supplied EntityConnection rather than opening one from a
        /// string.
        /// </summary>
        public DTSEntities(EntityConnection connection)
            : base(connection, "DTSEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// This cache for the DTS_BRANCH set, like the fields below it, stays null until its
        /// property is first read.
        /// </summary>
        private ObjectSet<DTS_BRANCH> _DTS_BRANCH;

        private ObjectSet<DTS_FORM> _DTS_FORM;

        private ObjectSet<DTS_FUNCTION> _DTS_FUNCTION;

        private ObjectSet<DTS_LOG> _DTS_LOG;

        private ObjectSet<DTS_LOG_TRANFER_DETAIL> _DTS_LOG_TRANFER_DETAIL;

        /// <summary>
        /// Backs the set that every LogTransferDAO query starts from.
        /// </summary>
        private ObjectSet<DTS_LOG_TRANSFER> _DTS_LOG_TRANSFER;

        private ObjectSet<DTS_PARAMETTER> _DTS_PARAMETTER;

        private ObjectSet<DTS_ROLE> _DTS_ROLE;

        private ObjectSet<DTS_USER> _DTS_USER;

        private ObjectSet<sysdiagram> _sysdiagrams;

        private ObjectSet<DTS_CODE> _DTS_CODE;

        private ObjectSet<DTS_LICENSE> _DTS_LICENSE;

        private ObjectSet<DTS_PROCESS> _DTS_PROCESS;


        public ObjectSet<DTS_BRANCH> DTS_BRANCH
        {
            get
            {
                // The set is created once per context on first read, and later reads return the
                // same ObjectSet, so queries and tracked objects all go through one instance.
                if ((_DTS_BRANCH == null))
                {
                    // The string must be an entity set name in the model; a name the model lacks
                    // makes CreateObjectSet throw.
                    _DTS_BRANCH = base.CreateObjectSet<DTS_BRANCH>("DTS_BRANCH");
                }
                return _DTS_BRANCH;
            }
        }

        public ObjectSet<DTS_FORM> DTS_FORM
        {
            get
            {
                if ((_DTS_FORM == null))
                {
                    _DTS_FORM = base.CreateObjectSet<DTS_FORM>("DTS_FORM");
                }
                return _DTS_FORM;
            }
        }

        public ObjectSet<DTS_FUNCTION> DTS_FUNCTION
        {
            get
            {
                if ((_DTS_FUNCTION == null))
                {
                    _DTS_FUNCTION = base.CreateObjectSet<DTS_FUNCTION>("DTS_FUNCTION");
                }
                return _DTS_FUNCTION;
            }
        }

        public ObjectSet<DTS_LOG> DTS_LOG
        {
            get
            {
                if ((_DTS_LOG == null))
                {
                    _DTS_LOG = base.CreateObjectSet<DTS_LOG>("DTS_LOG");
                }
                return _DTS_LOG;
            }
        }

        public ObjectSet<DTS_LOG_TRANFER_DETAIL> DTS_LOG_TRANFER_DETAIL
        {
            get
            {
                if ((_DTS_LOG_TRANFER_DETAIL == null))
                {
                    _DTS_LOG_TRANFER_DETAIL = base.CreateObjectSet<DTS_LOG_TRANFER_DETAIL>("DTS_LOG_TRANFER_DETAIL");
                }
                return _DTS_LOG_TRANFER_DETAIL;
            }
        }

        public ObjectSet<DTS_LOG_TRANSFER> DTS_LOG_TRANSFER
        {
            get
            {
                if ((_DTS_LOG_TRANSFER == null))
                {
                    _DTS_LOG_TRANSFER = base.CreateObjectSet<DTS_LOG_TRANSFER>("DTS_LOG_TRANSFER");
                }
                return _DTS_LOG_TRANSFER;
            }
        }

        public ObjectSet<DTS_PARAMETTER> DTS_PARAMETTER
        {
            get
            {
                if ((_DTS_PARAMETTER == null))
                {
                    _DTS_PARAMETTER = base.CreateObjectSet<DTS_PARAMETTER>("DTS_PARAMETTER");
                }
                return _DTS_PARAMETTER;
            }
        }

        public ObjectSet<DTS_ROLE> DTS_ROLE
        {
            get
            {
                if ((_DTS_ROLE == null))
                {
                    _DTS_ROLE = base.CreateObjectSet<DTS_ROLE>("DTS_ROLE");
                }
                return _DTS_ROLE;
            }
        }

        public ObjectSet<DTS_USER> DTS_USER
        {
            get
            {
                if ((_DTS_USER == null))
                {
                    _DTS_USER = base.CreateObjectSet<DTS_USER>("DTS_USER");
                }
                return _DTS_USER;
            }
        }

        public ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // The set name is plural, sysdiagrams, while the entity type is sysdiagram.
                    _sysdiagrams = base.CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }

        public ObjectSet<DTS_CODE> DTS_CODE
        {
            get
            {
                if ((_DTS_CODE == null))
                {
                    _DTS_CODE = base.CreateObjectSet<DTS_CODE>("DTS_CODE");
                }
                return _DTS_CODE;
            }
        }

        public ObjectSet<DTS_LICENSE> DTS_LICENSE
        {
            get
            {
                if ((_DTS_LICENSE == null))
                {
                    _DTS_LICENSE = base.CreateObjectSet<DTS_LICENSE>("DTS_LICENSE");
                }
                return _DTS_LICENSE;
            }
        }

        public ObjectSet<DTS_PROCESS> DTS_PROCESS
        {
            get
            {
                if ((_DTS_PROCESS == null))
                {
                    _DTS_PROCESS = base.CreateObjectSet<DTS_PROCESS>("DTS_PROCESS");
                }
                return _DTS_PROCESS;
            }
        }


        /// <summary>
        /// AddObject finds the set by this string, so it must match the name used by the DTS_BRANCH
        /// property.
        /// </summary>
        public void AddToDTS_BRANCH(DTS_BRANCH dTS_BRANCH)
        {
            base.AddObject("DTS_BRANCH", dTS_BRANCH);
        }

        public void AddToDTS_FORM(DTS_FORM dTS_FORM)
        {
            base.AddObject("DTS_FORM", dTS_FORM);
        }

        public void AddToDTS_FUNCTION(DTS_FUNCTION dTS_FUNCTION)
        {
            base.AddObject("DTS_FUNCTION", dTS_FUNCTION);
        }

        public void AddToDTS_LOG(DTS_LOG dTS_LOG)
        {
            base.AddObject("DTS_LOG", dTS_LOG);
        }

        public void AddToDTS_LOG_TRANFER_DETAIL(DTS_LOG_TRANFER_DETAIL dTS_LOG_TRANFER_DETAIL)
        {
            base.AddObject("DTS_LOG_TRANFER_DETAIL", dTS_LOG_TRANFER_DETAIL);
        }

        public void AddToDTS_LOG_TRANSFER(DTS_LOG_TRANSFER dTS_LOG_TRANSFER)
        {
            base.AddObject("DTS_LOG_TRANSFER", dTS_LOG_TRANSFER);
        }

        public void AddToDTS_PARAMETTER(DTS_PARAMETTER dTS_PARAMETTER)
        {
            base.AddObject("DTS_PARAMETTER", dTS_PARAMETTER);
        }

        public void AddToDTS_ROLE(DTS_ROLE dTS_ROLE)
        {
            base.AddObject("DTS_ROLE", dTS_ROLE);
        }

        public void AddToDTS_USER(DTS_USER dTS_USER)
        {
            base.AddObject("DTS_USER", dTS_USER);
        }

        /// <summary>
        /// Uses the plural set name sysdiagrams, the same one the sysdiagrams property creates its
        /// set with.
        /// </summary>
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            base.AddObject("sysdiagrams", sysdiagram);
        }

        public void AddToDTS_CODE(DTS_CODE dTS_CODE)
        {
            base.AddObject("DTS_CODE", dTS_CODE);
        }

        public void AddToDTS_LICENSE(DTS_LICENSE dTS_LICENSE)
        {
            base.AddObject("DTS_LICENSE", dTS_LICENSE);
        }

        /// <summary>
        /// Adds a new entity of the type ProcessBO is declared over; like every AddTo method, it
        /// only marks the entity as Added until SaveChanges.
        /// </summary>
        public void AddToDTS_PROCESS(DTS_PROCESS dTS_PROCESS)
        {
            base.AddObject("DTS_PROCESS", dTS_PROCESS);
        }
    }
}
