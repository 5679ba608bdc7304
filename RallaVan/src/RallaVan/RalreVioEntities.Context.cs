/*
 * Registers six associations of the RalreVioModel conceptual model at assembly level and defines
 * the ObjectContext for the model's nine entity types. Each association pairs an optional
 * (zero-or-one) principal with many dependents, and its trailing true marks it as a foreign-key
 * association. Each constructor binds to the "RalreVioEntities" container and turns on lazy
 * loading. Each set property builds its ObjectSet on first read and caches it, and each AddTo
 * method places a new object in its set, which reaches the database only when the inherited
 * SaveChanges runs. The entity classes pass these same relationship and role names to their
 * RelationshipManager, so renaming one means changing both.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("RalreVioModel", "FK_VarEMail_mof_firma", "mof_firma", RelationshipMultiplicity.ZeroOrOne, typeof(RallaVan.mof_firma), "VarEMail", RelationshipMultiplicity.Many, typeof(RallaVan.VarEMail), true)]
[assembly: EdmRelationshipAttribute("RalreVioModel", "FK_VarVarovanje_mof_firma", "mof_firma", RelationshipMultiplicity.ZeroOrOne, typeof(RallaVan.mof_firma), "VarVarovanje", RelationshipMultiplicity.Many, typeof(RallaVan.VarVarovanje), true)]
[assembly: EdmRelationshipAttribute("RalreVioModel", "FK_VarPorocilo_VarTicket1", "VarTicket", RelationshipMultiplicity.ZeroOrOne, typeof(RallaVan.VarTicket), "VarPorocilo", RelationshipMultiplicity.Many, typeof(RallaVan.VarPorocilo), true)]
[assembly: EdmRelationshipAttribute("RalreVioModel", "FK_VarTicket_VarUrnik", "VarUrnik", RelationshipMultiplicity.ZeroOrOne, typeof(RallaVan.VarUrnik), "VarTicket", RelationshipMultiplicity.Many, typeof(RallaVan.VarTicket), true)]
[assembly: EdmRelationshipAttribute("RalreVioModel", "FK_VarUrnikVarovanje_VarUrnik", "VarUrnik", RelationshipMultiplicity.ZeroOrOne, typeof(RallaVan.VarUrnik), "VarUrnikVarovanje", RelationshipMultiplicity.Many, typeof(RallaVan.VarUrnikVarovanje), true)]
[assembly: EdmRelationshipAttribute("RalreVioModel", "FK_VarUrnikVarovanje_VarVarovanje", "VarVarovanje", RelationshipMultiplicity.ZeroOrOne, typeof(RallaVan.VarVarovanje), "VarUrnikVarovanje", RelationshipMultiplicity.Many, typeof(RallaVan.VarUrnikVarovanje), true)]

namespace RallaVan
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    /// <summary>
    /// Object context for the backup data model; every entity set name passed below must match an
    /// entity set in the "RalreVioEntities" container or queries fail at run time.
    /// </summary>
    public class RalreVioEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the configuration entry named RalreVioEntities. The second
        /// base argument is the default container name, which lets the set names below be written
        /// without a container prefix.
        /// </summary>
        public RalreVioEntities()
            : base("name=RalreVioEntities", "RalreVioEntities")
        {
        		// With lazy loading on, a navigation property on a tracked entity queries its
        		// related rows the first time it is read. This works only while the context is
        		// still open.
        		this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a "name=..." reference or a full EntityClient connection string, which
        /// must carry the model metadata as well as the provider connection.
        /// </summary>
        public RalreVioEntities(string connectionString)
            : base(connectionString, "RalreVioEntities")
        {
        		this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Builds the context over an EntityConnection the caller supplies instead of reading
        /// configuration.
        /// </summary>
        public RalreVioEntities(EntityConnection connection)
            : base(connection, "RalreVioEntities")
        {
        		this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Stays null until the mof_firma property is first read, after which every read returns
        /// this same ObjectSet. The other eight set fields follow the same pattern.
        /// </summary>
        ObjectSet<mof_firma> _mof_firma;
        public ObjectSet<mof_firma> mof_firma
        {
    	get
    	{
    		if (_mof_firma  == null)
    		{
    			// The argument is the entity set name within the default container. If no set of
    			// that name exists, CreateObjectSet throws here on first access.
    			_mof_firma = CreateObjectSet<mof_firma>("mof_firma");
    		}
    		return _mof_firma;
    	}
        }
        ObjectSet<VarCilj> _VarCilj;
        public ObjectSet<VarCilj> VarCilj
        {
    	get
    	{
    		if (_VarCilj  == null)
    		{
    			_VarCilj = CreateObjectSet<VarCilj>("VarCilj");
    		}
    		return _VarCilj;
    	}
        }
        ObjectSet<VarEMail> _VarEMail;
        public ObjectSet<VarEMail> VarEMail
        {
    	get
    	{
    		if (_VarEMail  == null)
    		{
    			_VarEMail = CreateObjectSet<VarEMail>("VarEMail");
    		}
    		return _VarEMail;
    	}
        }
        ObjectSet<VarMaska> _VarMaska;
        public ObjectSet<VarMaska> VarMaska
        {
    	get
    	{
    		if (_VarMaska  == null)
    		{
    			_VarMaska = CreateObjectSet<VarMaska>("VarMaska");
    		}
    		return _VarMaska;
    	}
        }
        ObjectSet<VarPorocilo> _VarPorocilo;
        public ObjectSet<VarPorocilo> VarPorocilo
        {
    	get
    	{
    		if (_VarPorocilo  == null)
    		{
    			_VarPorocilo = CreateObjectSet<VarPorocilo>("VarPorocilo");
    		}
    		return _VarPorocilo;
    	}
        }
        ObjectSet<VarTicket> _VarTicket;
        public ObjectSet<VarTicket> VarTicket
        {
    	get
    	{
    		if (_VarTicket  == null)
    		{
    			_VarTicket = CreateObjectSet<VarTicket>("VarTicket");
    		}
    		return _VarTicket;
    	}
        }
        ObjectSet<VarUrnik> _VarUrnik;
        public ObjectSet<VarUrnik> VarUrnik
        {
    	get
    	{
    		if (_VarUrnik  == null)
    		{
    			_VarUrnik = CreateObjectSet<VarUrnik>("VarUrnik");
    		}
    		return _VarUrnik;
    	}
        }
        ObjectSet<VarUrnikVarovanje> _VarUrnikVarovanje;
        public ObjectSet<VarUrnikVarovanje> VarUrnikVarovanje
        {
    	get
    	{
    		if (_VarUrnikVarovanje  == null)
    		{
    			_VarUrnikVarovanje = CreateObjectSet<VarUrnikVarovanje>("VarUrnikVarovanje");
    		}
    		return _VarUrnikVarovanje;
    	}
        }
        ObjectSet<VarVarovanje> _VarVarovanje;
        public ObjectSet<VarVarovanje> VarVarovanje
        {
    	get
    	{
    		if (_VarVarovanje  == null)
    		{
    			_VarVarovanje = CreateObjectSet<VarVarovanje>("VarVarovanje");
    		}
    		return _VarVarovanje;
    	}
        }
        /// <summary>
        /// Puts the object into the named set in the Added state, together with any related objects
        /// reachable from it that are not yet tracked. No INSERT is issued until SaveChanges.
        /// </summary>
        public void AddTomof_firma(mof_firma mof_firma)
        {
            base.AddObject("mof_firma", mof_firma);
        }
        public void AddToVarCilj(VarCilj varCilj)
        {
            base.AddObject("VarCilj", varCilj);
        }
        public void AddToVarEMail(VarEMail varEMail)
        {
            base.AddObject("VarEMail", varEMail);
        }
        public void AddToVarMaska(VarMaska varMaska)
        {
            base.AddObject("VarMaska", varMaska);
        }
        public void AddToVarPorocilo(VarPorocilo varPorocilo)
        {
            base.AddObject("VarPorocilo", varPorocilo);
        }
        public void AddToVarTicket(VarTicket varTicket)
        {
            base.AddObject("VarTicket", varTicket);
        }
        public void AddToVarUrnik(VarUrnik varUrnik)
        {
            base.AddObject("VarUrnik", varUrnik);
        }
        public void AddToVarUrnikVarovanje(VarUrnikVarovanje varUrnikVarovanje)
        {
            base.AddObject("VarUrnikVarovanje", varUrnikVarovanje);
        }
        public void AddToVarVarovanje(VarVarovanje varVarovanje)
        {
            // As with the other AddTo methods, the set name must match the container. Passing an
            // object that another context already tracks makes AddObject throw.
            base.AddObject("VarVarovanje", varVarovanje);
        }
    }
}
