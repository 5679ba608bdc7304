/*
 * Defines the VarMaska entity: an integer key, two nullable strings and a nullable flag. None of
 * the assembly-level associations names it, so it has no navigation properties and is read and
 * written only through the VarMaska set of the context.
 */
namespace RallaVan
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RalreVioModel", Name="VarMaska")]
    public class VarMaska : EntityObject
    {
        /// <summary>
        /// Initializes only the non-nullable key; Naziv, Vrednost and Enkripiranje stay null.
        /// </summary>
        public static VarMaska CreateVarMaska(global::System.Int32 idMaske)
        {
            VarMaska varMaska = new VarMaska();
            varMaska.IdMaske = idMaske;
            return varMaska;
        }
        private Int32 _IdMaske;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 IdMaske
        {
            get
            {
                return _IdMaske;
            }
            set
            {
                // An equal value returns without notifications. A different key on a tracked
                // entity makes ReportPropertyChanging throw.
                if (_IdMaske != value)
                {
                    ReportPropertyChanging("IdMaske");
                    _IdMaske = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdMaske");
                }
            }
        }
        private String _Naziv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Naziv
        {
            get
            {
                return _Naziv;
            }
            set
            {
                ReportPropertyChanging("Naziv");
                _Naziv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Naziv");
            }
        }
        private String _Vrednost;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Vrednost
        {
            get
            {
                return _Vrednost;
            }
            set
            {
                ReportPropertyChanging("Vrednost");
                // A null string is accepted because the isNullable argument is true.
                _Vrednost = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Vrednost");
            }
        }
        /// <summary>
        /// Nullable&lt;Boolean&gt; holds three states (null, true and false), so a null here is
        /// distinct from false.
        /// </summary>
        private Nullable<Boolean> _Enkripiranje;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Boolean> Enkripiranje
        {
            get
            {
                return _Enkripiranje;
            }
            set
            {
                // Every assignment is reported to the tracker, even one that repeats the current
                // value.
                ReportPropertyChanging("Enkripiranje");
                _Enkripiranje = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enkripiranje");
            }
        }
    }
}
