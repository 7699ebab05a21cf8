using System;

namespace goldenknightorigin_common
{
    #if!NO_RUNTIME
    [global::ProtoBuf.ProtoContract(Name=@"EnemyInfo")]
    #endif
    [global::System.Serializable]
    public class EnemyInfo : global::ProtoBuf.IExtensible  
    {
        private uint? _Property;
        private uint? _Atk;
        private uint? _Def;
        private uint? _MoveSpeed;
        private uint? _DiedAbilityId;
        private uint? _CriChance;
        private uint? _CriDamage;
        private uint? _HpRegen;
        private uint? _Suid;
        private uint? _CurrentHp;
        private uint? _MaxHp;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint Property
        {
            get { return _Property ?? default(uint); }
            set { _Property = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PropertySpecified
        {
            get { return _Property != null; }
            set { if (value == (_Property== null)) _Property = value ? this.Property : (uint?)null; }
        }
        private bool ShouldSerializeProperty() { return PropertySpecified; }
        private void ResetProperty() { PropertySpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint Atk
        {
            get { return _Atk ?? default(uint); }
            set { _Atk = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AtkSpecified
        {
            get { return _Atk != null; }
            set { if (value == (_Atk== null)) _Atk = value ? this.Atk : (uint?)null; }
        }
        private bool ShouldSerializeAtk() { return AtkSpecified; }
        private void ResetAtk() { AtkSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint Def
        {
            get { return _Def ?? default(uint); }
            set { _Def = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DefSpecified
        {
            get { return _Def != null; }
            set { if (value == (_Def== null)) _Def = value ? this.Def : (uint?)null; }
        }
        private bool ShouldSerializeDef() { return DefSpecified; }
        private void ResetDef() { DefSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint MoveSpeed
        {
            get { return _MoveSpeed ?? default(uint); }
            set { _MoveSpeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoveSpeedSpecified
        {
            get { return _MoveSpeed != null; }
            set { if (value == (_MoveSpeed== null)) _MoveSpeed = value ? this.MoveSpeed : (uint?)null; }
        }
        private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
        private void ResetMoveSpeed() { MoveSpeedSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DiedAbilityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint DiedAbilityId
        {
            get { return _DiedAbilityId ?? default(uint); }
            set { _DiedAbilityId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DiedAbilityIdSpecified
        {
            get { return _DiedAbilityId != null; }
            set { if (value == (_DiedAbilityId== null)) _DiedAbilityId = value ? this.DiedAbilityId : (uint?)null; }
        }
        private bool ShouldSerializeDiedAbilityId() { return DiedAbilityIdSpecified; }
        private void ResetDiedAbilityId() { DiedAbilityIdSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CriChance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint CriChance
        {
            get { return _CriChance ?? default(uint); }
            set { _CriChance = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CriChanceSpecified
        {
            get { return _CriChance != null; }
            set { if (value == (_CriChance== null)) _CriChance = value ? this.CriChance : (uint?)null; }
        }
        private bool ShouldSerializeCriChance() { return CriChanceSpecified; }
        private void ResetCriChance() { CriChanceSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint CriDamage
        {
            get { return _CriDamage ?? default(uint); }
            set { _CriDamage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CriDamageSpecified
        {
            get { return _CriDamage != null; }
            set { if (value == (_CriDamage== null)) _CriDamage = value ? this.CriDamage : (uint?)null; }
        }
        private bool ShouldSerializeCriDamage() { return CriDamageSpecified; }
        private void ResetCriDamage() { CriDamageSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HpRegen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint HpRegen
        {
            get { return _HpRegen ?? default(uint); }
            set { _HpRegen = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HpRegenSpecified
        {
            get { return _HpRegen != null; }
            set { if (value == (_HpRegen== null)) _HpRegen = value ? this.HpRegen : (uint?)null; }
        }
        private bool ShouldSerializeHpRegen() { return HpRegenSpecified; }
        private void ResetHpRegen() { HpRegenSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint Suid
        {
            get { return _Suid ?? default(uint); }
            set { _Suid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SuidSpecified
        {
            get { return _Suid != null; }
            set { if (value == (_Suid== null)) _Suid = value ? this.Suid : (uint?)null; }
        }
        private bool ShouldSerializeSuid() { return SuidSpecified; }
        private void ResetSuid() { SuidSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CurrentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint CurrentHp
        {
            get { return _CurrentHp ?? default(uint); }
            set { _CurrentHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrentHpSpecified
        {
            get { return _CurrentHp != null; }
            set { if (value == (_CurrentHp== null)) _CurrentHp = value ? this.CurrentHp : (uint?)null; }
        }
        private bool ShouldSerializeCurrentHp() { return CurrentHpSpecified; }
        private void ResetCurrentHp() { CurrentHpSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint MaxHp
        {
            get { return _MaxHp ?? default(uint); }
            set { _MaxHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MaxHpSpecified
        {
            get { return _MaxHp != null; }
            set { if (value == (_MaxHp== null)) _MaxHp = value ? this.MaxHp : (uint?)null; }
        }
        private bool ShouldSerializeMaxHp() { return MaxHpSpecified; }
        private void ResetMaxHp() { MaxHpSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
