/*
 * Defines the VarEMail entity: an integer key, four nullable strings, a nullable IdFirma and an
 * optional link to one mof_firma. Scalar setters wrap each assignment in ReportPropertyChanging
 * and ReportPropertyChanged so that a context tracking the object records the change. The two
 * relationship properties read and write through the RelationshipManager under
 * FK_VarEMail_mof_firma, the association declared at assembly level.
 */
namespace RallaVan
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity. That lets the cycle from
    /// an e-mail to its mof_firma and back through mof_firma.VarEMail serialize without looping.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarEMail")]
    public class VarEMail : EntityObject
    {
        /// <summary>
        /// Sets only the key, the one non-nullable property. The object stays detached until it is
        /// passed to AddToVarEMail or attached to a context.
        /// </summary>
        public static VarEMail CreateVarEMail(global::System.Int32 idEMaila)
        {
            VarEMail varEMail = new VarEMail();
            varEMail.IdEMaila = idEMaila;
            return varEMail;
        }
        private Int32 _IdEMaila;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdEMaila
        {
            get
            {
                return _IdEMaila;
            }
            set
            {
                // The key setter returns without notifications when the value is unchanged.
                // Assigning a different key to an entity that a context is tracking makes
                // ReportPropertyChanging throw.
                if (_IdEMaila != value)
                {
                    ReportPropertyChanging("IdEMaila");
                    _IdEMaila = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdEMaila");
                }
            }
        }
        private String _EmailNaslov;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EmailNaslov
        {
            get
            {
                return _EmailNaslov;
            }
            set
            {
                ReportPropertyChanging("EmailNaslov");
                // The true argument lets null through; with false, SetValidValue would reject null
                // with a ConstraintException. Unlike the key setter, this one reports a change on
                // every assignment, even one that repeats the current value.
                _EmailNaslov = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailNaslov");
            }
        }
        private String _Ime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Ime
        {
            get
            {
                return _Ime;
            }
            set
            {
                ReportPropertyChanging("Ime");
                _Ime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ime");
            }
        }
        private String _Priimek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Priimek
        {
            get
            {
                return _Priimek;
            }
            set
            {
                ReportPropertyChanging("Priimek");
                _Priimek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Priimek");
            }
        }
        private Nullable<Int32> _IdFirma;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IdFirma
        {
            get
            {
                return _IdFirma;
            }
            set
            {
                ReportPropertyChanging("IdFirma");
                _IdFirma = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdFirma");
            }
        }
        private String _Zadeva;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Zadeva
        {
            get
            {
                return _Zadeva;
            }
            set
            {
                ReportPropertyChanging("Zadeva");
                _Zadeva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Zadeva");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep those serializers from walking into the related firm,
        /// while DataMember keeps it in data-contract serialization.
        /// </summary>
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarEMail_mof_firma", "mof_firma")]
        [XmlIgnoreAttribute()]
        public mof_firma mof_firma
        {
            get
            {
                // Returns the single related mof_firma, or null when there is none. With lazy
                // loading on and the entity attached, the first read may query the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mof_firma>("RalreVioModel.FK_VarEMail_mof_firma", "mof_firma").Value;
            }
            // Assigning a firm replaces the link, and assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mof_firma>("RalreVioModel.FK_VarEMail_mof_firma", "mof_firma").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so a caller can call Load explicitly or read its
        /// EntityKey without loading the firm.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<mof_firma> mof_firmaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mof_firma>("RalreVioModel.FK_VarEMail_mof_firma", "mof_firma");
            }
            set
            {
                // The setter exists for deserialization to restore the reference, and a null value
                // is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<mof_firma>("RalreVioModel.FK_VarEMail_mof_firma", "mof_firma", value);
                }
            }
        }
    }
}
