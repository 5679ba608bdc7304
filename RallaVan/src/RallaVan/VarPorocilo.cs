/*
 * Maps the VarPorocilo entity: an Int32 key IdPorocila plus a nullable IdTicket column. Both
 * setters wrap the field write in ReportPropertyChanging and ReportPropertyChanged, so the context
 * tracks the edit. The key setter skips equal values, but the IdTicket setter reports on every
 * assignment. The sample adds reports to a ticket's collection instead of setting IdTicket
 * directly.
 */
namespace RallaVan
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Report of a run ticket, tied to it through IdTicket.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarPorocilo")]
    public class VarPorocilo : EntityObject
    {
        /// <summary>
        /// Factory that sets only the key; the ticket stays null.
        /// </summary>
        public static VarPorocilo CreateVarPorocilo(global::System.Int32 idPorocila)
        {
            VarPorocilo varPorocilo = new VarPorocilo();
            varPorocilo.IdPorocila = idPorocila;
            return varPorocilo;
        }
        private Int32 _IdPorocila;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdPorocila
        {
            get
            {
                return _IdPorocila;
            }
            set
            {
                // Assigning the current key again does nothing, so an unchanged key never flags
                // the entity as modified.
                if (_IdPorocila != value)
                {
                    ReportPropertyChanging("IdPorocila");
                    _IdPorocila = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdPorocila");
                }
            }
        }
        /// <summary>
        /// Null is allowed here (IsNullable=true); CreateVarPorocilo leaves it null.
        /// </summary>
        private Nullable<Int32> _IdTicket;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IdTicket
        {
            get
            {
                return _IdTicket;
            }
            set
            {
                // There is no equality check, so even assigning the current value raises both
                // notifications.
                ReportPropertyChanging("IdTicket");
                _IdTicket = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTicket");
            }
        }
    }
}
