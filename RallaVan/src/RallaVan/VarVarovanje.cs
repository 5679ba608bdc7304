/*
 * Maps the VarVarovanje entity: an Int32 key IdVarovanja and a nullable IdFirma column. Both
 * setters report to change tracking around the field write. Only the key setter ignores a value
 * equal to the current one; IdFirma reports on every assignment. The sample reaches a backup both
 * through its company's collection and through a schedule's VarUrnikVarovanje link, and prints
 * IdVarovanja for each.
 */
namespace RallaVan
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Backup of a company, tied to it through IdFirma; schedules link it through VarUrnikVarovanje.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarVarovanje")]
    public class VarVarovanje : EntityObject
    {
        /// <summary>
        /// Factory that sets only the key; the company stays null.
        /// </summary>
        public static VarVarovanje CreateVarVarovanje(global::System.Int32 idVarovanja)
        {
            VarVarovanje varVarovanje = new VarVarovanje();
            varVarovanje.IdVarovanja = idVarovanja;
            return varVarovanje;
        }
        private Int32 _IdVarovanja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdVarovanja
        {
            get
            {
                return _IdVarovanja;
            }
            set
            {
                // An unchanged key skips both notifications, so re-setting it leaves the entity's
                // state alone.
                if (_IdVarovanja != value)
                {
                    ReportPropertyChanging("IdVarovanja");
                    _IdVarovanja = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdVarovanja");
                }
            }
        }
        /// <summary>
        /// Nullable, so a backup can exist with no company; CreateVarVarovanje leaves it null.
        /// </summary>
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
                // Every assignment, even of the current value, reports a change.
                ReportPropertyChanging("IdFirma");
                _IdFirma = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdFirma");
            }
        }
    }
}
