/*
 * Defines the VarUrnik entity, an integer key and a nullable Zacetek date, as the optional one
 * side of two associations: it can own many VarTicket rows and many VarUrnikVarovanje rows. Both
 * collections come from the RelationshipManager under FK_VarTicket_VarUrnik and
 * FK_VarUrnikVarovanje_VarUrnik, matching the assembly-level declarations.
 */
namespace RallaVan
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarUrnik")]
    public class VarUrnik : EntityObject
    {
        /// <summary>
        /// Only the non-nullable key is set; Zacetek stays null and both collections start empty.
        /// </summary>
        public static VarUrnik CreateVarUrnik(global::System.Int32 idUrnik)
        {
            VarUrnik varUrnik = new VarUrnik();
            varUrnik.IdUrnik = idUrnik;
            return varUrnik;
        }
        private Int32 _IdUrnik;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdUrnik
        {
            get
            {
                return _IdUrnik;
            }
            set
            {
                // Skips notifications for an equal value. A new key on a tracked entity makes
                // ReportPropertyChanging throw.
                if (_IdUrnik != value)
                {
                    ReportPropertyChanging("IdUrnik");
                    _IdUrnik = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdUrnik");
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
                // Null passes through SetValidValue, and every assignment, even of the current
                // value, is reported to the tracker.
                _Zacetek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Zacetek");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarUrnikVarovanje_VarUrnik", "VarUrnikVarovanje")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<VarUrnikVarovanje> VarUrnikVarovanje
        {
            // Each read returns the same collection. On an attached VarUrnik with lazy loading on,
            // the first enumeration queries the related rows.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VarUrnikVarovanje>("RalreVioModel.FK_VarUrnikVarovanje_VarUrnik", "VarUrnikVarovanje");
            }
            set
            {
                // The setter is for deserialization and ignores null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VarUrnikVarovanje>("RalreVioModel.FK_VarUrnikVarovanje_VarUrnik", "VarUrnikVarovanje", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RalreVioModel", "FK_VarTicket_VarUrnik", "VarTicket")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<VarTicket> VarTicket
        {
            // Mirrors VarTicket.VarUrnik: adding a ticket here sets that ticket's VarUrnik, and
            // setting a ticket's VarUrnik adds it here, because both are ends of
            // FK_VarTicket_VarUrnik.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VarTicket>("RalreVioModel.FK_VarTicket_VarUrnik", "VarTicket");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VarTicket>("RalreVioModel.FK_VarTicket_VarUrnik", "VarTicket", value);
                }
            }
        }
    }
}
