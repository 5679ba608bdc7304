/*
 * Maps the VarCilj entity of RalreVioModel, whose only column is the key IdCilja. The key setter
 * reports the change to the tracking before and after writing the field, so SaveChanges sees the
 * edit. The sample inserts one with IdCilja left at 0 and reads it back.
 */
namespace RallaVan
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Backup target.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarCilj")]
    public class VarCilj : EntityObject
    {
        /// <summary>
        /// Factory that sets the key.
        /// </summary>
        public static VarCilj CreateVarCilj(global::System.Int32 idCilja)
        {
            VarCilj varCilj = new VarCilj();
            varCilj.IdCilja = idCilja;
            return varCilj;
        }
        private Int32 _IdCilja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdCilja
        {
            get
            {
                return _IdCilja;
            }
            set
            {
                // An equal value skips both notifications, so setting the same key again does not
                // mark the entity modified.
                if (_IdCilja != value)
                {
                    ReportPropertyChanging("IdCilja");
                    // For Int32 the value passes through unchanged; the call only keeps the
                    // pattern shared with the other entities.
                    _IdCilja = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdCilja");
                }
            }
        }
    }
}
