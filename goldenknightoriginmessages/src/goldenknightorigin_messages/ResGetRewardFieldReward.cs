/*
 * Defines a protobuf-net message wrapping one optional nested RewardFieldRewardData as field 1.
 * Wire fields that the contract does not declare are kept in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResGetRewardFieldReward")]
    public class ResGetRewardFieldReward : global::ProtoBuf.IExtensible
    {
        private global::goldenknightorigin_common.RewardFieldRewardData _infoRewardFieldRewardData = null;

        /// <summary>
        /// DefaultValue(null) matches the initial null, so a missing field leaves the property null
        /// after reading; callers must check for null before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"infoRewardFieldRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.RewardFieldRewardData infoRewardFieldRewardData
        {
            get { return _infoRewardFieldRewardData; }
            set { _infoRewardFieldRewardData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
