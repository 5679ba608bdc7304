/*
 * Defines the VarTicket entity: an integer key, three nullable dates (Zacetek, Konec, Datum),
 * nullable IdVarovanja and IdUrnik numbers and a nullable SamodejniZagon flag. It sits between two
 * associations. Through FK_VarPorocilo_VarTicket1 it is the optional one side toward many
 * VarPorocilo, and through FK_VarTicket_VarUrnik it is one of many tickets under an optional
 * VarUrnik. Scalar setters report every change to the tracking context. The navigation properties
 * read and write through the RelationshipManager with the same relationship and role names that
 * the assembly attributes declare.
 */
namespace RallaVan
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarTicket")]
    public class VarTicket : EntityObject
    {
        /// <summary>
        /// Sets only the key; all other scalars start as null, and both relations stay empty until
        /// they are set or loaded.
        /// </summary>
        public static VarTicket CreateVarTicket(global::System.Int32 idTicket)
        {
            VarTicket varTicket = new VarTicket();
            varTicket.IdTicket = idTicket;
            return varTicket;
        }
        private Int32 _IdTicket;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdTicket
        {
            get
            {
                return _IdTicket;
            }
            set
            {
                // Only a changed key raises notifications. Changing the key of a tracked ticket
                // makes ReportPropertyChanging throw.
                if (_IdTicket != value)
                {
                    ReportPropertyChanging("IdTicket");
                    _IdTicket = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTicket");
                }
            }
        }
        private Nullable<DateTime> _Zacetek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Zacetek
        {
            get
            {
                return _Zacetek;
            }
            set
            {
                ReportPropertyChanging("Zacetek");
                // SetValidValue passes a Nullable<DateTime> through unchanged, so null is allowed
                // and is stored as a database null.
                _Zacetek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Zacetek");
            }
        }
        private Nullable<DateTime> _Konec;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Konec
        {
            get
            {
                return _Konec;
            }
            set
            {
                ReportPropertyChanging("Konec");
                _Konec = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Konec");
            }
        }
        /// <summary>
        /// A plain nullable integer. No association in this model joins VarTicket to VarVarovanje,
        /// so no navigation property pairs with it.
        /// </summary>
        private Nullable<Int32> _IdVarovanja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IdVarovanja
        {
            get
            {
                return _IdVarovanja;
            }
            set
            {
                ReportPropertyChanging("IdVarovanja");
                _IdVarovanja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdVarovanja");
            }
        }
        private Nullable<Boolean> _SamodejniZagon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Boolean> SamodejniZagon
        {
            get
            {
                return _SamodejniZagon;
            }
            set
            {
                // Every assignment is reported, including one that keeps the current value.
                ReportPropertyChanging("SamodejniZagon");
                _SamodejniZagon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SamodejniZagon");
            }
        }
        private Nullable<Int32> _IdUrnik;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IdUrnik
        {
            get
            {
                return _IdUrnik;
            }
            set
            {
                ReportPropertyChanging("IdUrnik");
                _IdUrnik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdUrnik");
            }
        }
        private Nullable<DateTime> _Datum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Datum
        {
            get
            {
                return _Datum;
            }
            set
            {
                ReportPropertyChanging("Datum");
                _Datum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datum");
            }
        }
        /// <summary>
        /// Returns the same EntityCollection on each read. With lazy loading on, enumerating it on
        /// an attached ticket loads the related VarPorocilo rows. Adding a report here also sets
        /// the report's ticket end, because both ends belong to one association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarPorocilo_VarTicket1", "VarPorocilo")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<VarPorocilo> VarPorocilo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VarPorocilo>("RalreVioModel.FK_VarPorocilo_VarTicket1", "VarPorocilo");
            }
            set
            {
                // The setter only initializes the collection during deserialization and ignores
                // null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VarPorocilo>("RalreVioModel.FK_VarPorocilo_VarTicket1", "VarPorocilo", value);
                }
            }
        }
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarTicket_VarUrnik", "VarUrnik")]
        [XmlIgnoreAttribute()]
        public VarUrnik VarUrnik
        {
            get
            {
                // Returns the single optional VarUrnik, or null when the ticket has none. The read
                // may trigger a lazy load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarUrnik>("RalreVioModel.FK_VarTicket_VarUrnik", "VarUrnik").Value;
            }
            // Assigning a VarUrnik also adds this ticket to that VarUrnik's VarTicket collection,
            // and assigning null detaches the ticket from it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarUrnik>("RalreVioModel.FK_VarTicket_VarUrnik", "VarUrnik").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference, for example to call Load explicitly or to
        /// read the related key without loading the VarUrnik. Its setter, used during
        /// deserialization, ignores null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VarUrnik> VarUrnikReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VarUrnik>("RalreVioModel.FK_VarTicket_VarUrnik", "VarUrnik");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VarUrnik>("RalreVioModel.FK_VarTicket_VarUrnik", "VarUrnik", value);
                }
            }
        }
    }
}
