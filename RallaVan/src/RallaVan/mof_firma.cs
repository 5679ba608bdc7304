/*
 * Defines the mof_firma entity, keyed by id_firme, with a nullable naziv and a nullable
 * id_firme_eTM. It is the optional one side for many VarEMail rows and many VarVarovanje rows. The
 * two collection properties use the relationship names FK_VarEMail_mof_firma and
 * FK_VarVarovanje_mof_firma, shared with the assembly attributes and, for e-mail, with
 * VarEMail.mof_firma.
 */
namespace RallaVan
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="mof_firma")]
    public class mof_firma : EntityObject
    {
        /// <summary>
        /// Sets only the key and leaves naziv and id_firme_eTM null.
        /// </summary>
        public static mof_firma Createmof_firma(global::System.Int32 id_firme)
        {
            mof_firma mof_firma = new mof_firma();
            // The local variable has the same name as the type; C# binds the name to the local
            // first, so this assigns the new object's key.
            mof_firma.id_firme = id_firme;
            return mof_firma;
        }
        private Int32 _id_firme;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 id_firme
        {
            get
            {
                return _id_firme;
            }
            set
            {
                // Only a differing key raises notifications. Changing the key of a tracked firm
                // makes ReportPropertyChanging throw.
                if (_id_firme != value)
                {
                    ReportPropertyChanging("id_firme");
                    _id_firme = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_firme");
                }
            }
        }
        private String _naziv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String naziv
        {
            get
            {
                return _naziv;
            }
            set
            {
                ReportPropertyChanging("naziv");
                _naziv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("naziv");
            }
        }
        /// <summary>
        /// A second nullable integer alongside the key. None of the declared associations refers to
        /// it, so it is a plain scalar column.
        /// </summary>
        private Nullable<Int32> _id_firme_eTM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> id_firme_eTM
        {
            get
            {
                return _id_firme_eTM;
            }
            set
            {
                ReportPropertyChanging("id_firme_eTM");
                _id_firme_eTM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_firme_eTM");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarEMail_mof_firma", "VarEMail")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<VarEMail> VarEMail
        {
            get
            {
                // Each read returns the same EntityCollection of VarEMail. With lazy loading on,
                // the first enumeration on an attached firm queries them. Adding an e-mail here
                // also sets that VarEMail's mof_firma.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VarEMail>("RalreVioModel.FK_VarEMail_mof_firma", "VarEMail");
            }
            set
            {
                // The setter is used during deserialization and ignores null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VarEMail>("RalreVioModel.FK_VarEMail_mof_firma", "VarEMail", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarVarovanje_mof_firma", "VarVarovanje")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<VarVarovanje> VarVarovanje
        {
            get
            {
                // Same pattern for VarVarovanje through FK_VarVarovanje_mof_firma. Because the
                // firm end is optional, removing an item breaks its link to this firm rather than
                // deleting the VarVarovanje.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VarVarovanje>("RalreVioModel.FK_VarVarovanje_mof_firma", "VarVarovanje");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VarVarovanje>("RalreVioModel.FK_VarVarovanje_mof_firma", "VarVarovanje", value);
                }
            }
        }
    }
}
