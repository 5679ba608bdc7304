using System;

namespace RallaVan
{
    #region Entiteta
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarUrnikVarovanje")]
    public partial class VarUrnikVarovanje : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Tovarniške metode
    
        /// <summary>
        /// Ustvarite nov objekt VarUrnikVarovanje.
        /// </summary>
        /// <param name="id">Začetna vrednost lastnosti Id.</param>
        public static VarUrnikVarovanje CreateVarUrnikVarovanje(global::System.Int32 id)
        {
            VarUrnikVarovanje varUrnikVarovanje = new VarUrnikVarovanje();
            varUrnikVarovanje.Id = id;
            return varUrnikVarovanje;
        }

        #endregion
        #region Osnovne lastnosti

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> IdUrnik
        {
            get
            {
                return _IdUrnik;
            }
            set
            {
                OnIdUrnikChanging(value);
                ReportPropertyChanging("IdUrnik");
                _IdUrnik = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdUrnik");
                OnIdUrnikChanged();
            }
        }
        private Nullable<global::System.Int32> _IdUrnik;
        partial void OnIdUrnikChanging(Nullable<global::System.Int32> value);
        partial void OnIdUrnikChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> IdVarovanja
        {
            get
            {
                return _IdVarovanja;
            }
            set
            {
                OnIdVarovanjaChanging(value);
                ReportPropertyChanging("IdVarovanja");
                _IdVarovanja = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdVarovanja");
                OnIdVarovanjaChanged();
            }
        }
        private Nullable<global::System.Int32> _IdVarovanja;
        partial void OnIdVarovanjaChanging(Nullable<global::System.Int32> value);
        partial void OnIdVarovanjaChanged();

        #endregion
        #region Lastnosti za krmarjenje

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarUrnikVarovanje_VarUrnik", "VarUrnik")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VarUrnik VarUrnik
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarUrnik>("RalreVioModel.FK_VarUrnikVarovanje_VarUrnik", "VarUrnik").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarUrnik>("RalreVioModel.FK_VarUrnikVarovanje_VarUrnik", "VarUrnik").Value = value;
            }
        }
        /// <summary>
        /// Ne dokazili smo nobene metapodatkovne dokumentacije.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<VarUrnik> VarUrnikReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarUrnik>("RalreVioModel.FK_VarUrnikVarovanje_VarUrnik", "VarUrnik");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VarUrnik>("RalreVioModel.FK_VarUrnikVarovanje_VarUrnik", "VarUrnik", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarUrnikVarovanje_VarVarovanje", "VarVarovanje")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VarVarovanje VarVarovanje
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarVarovanje>("RalreVioModel.FK_VarUrnikVarovanje_VarVarovanje", "VarVarovanje").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarVarovanje>("RalreVioModel.FK_VarUrnikVarovanje_VarVarovanje", "VarVarovanje").Value = value;
            }
        }
        /// <summary>
        /// Ne dokazili smo nobene metapodatkovne dokumentacije.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<VarVarovanje> VarVarovanjeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarVarovanje>("RalreVioModel.FK_VarUrnikVarovanje_VarVarovanje", "VarVarovanje");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VarVarovanje>("RalreVioModel.FK_VarUrnikVarovanje_VarVarovanje", "VarVarovanje", value);
                }
            }
        }

        #endregion
    }
    #endregion
    
}
