/*
 * Defines protobuf-net contracts for a chat send request, an empty chat message and a presence
 * status enum. SendMessageRequest carries an optional message, room id and origin id as fields 1
 * to 3. The two scalar fields keep a nullable backing store, so "never set" is distinct from a set
 * value that equals the fallback. The Specified properties and the ShouldSerialize and Reset
 * methods expose that state so unset fields are left out of serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Belbenix.Communication
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SendMessageRequest")]
	public partial class SendMessageRequest : global::ProtoBuf.IExtensible
	{
		public SendMessageRequest() {}
		
		private ChatMessage _msg = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ChatMessage msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private string _roomId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roomId
		{
			// An unset room id reads as "", so callers never see null; check roomIdSpecified to
			// tell unset from an explicit empty string.
			get { return _roomId ?? ""; }
			set { _roomId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roomIdSpecified
		{
			get { return _roomId != null; }
			set
			{
				// Acts only when the requested state differs from the current one: true on an
				// unset field stores "", and false clears it to null.
				if (value == (_roomId == null)) _roomId = value ? this.roomId : null;
			}
		}
		private bool ShouldSerializeroomId() { return roomIdSpecified; }
		private void ResetroomId() { roomIdSpecified = false; }

		private int? _originGwId;
		/// <summary>
		/// ZigZag keeps negative values short on the wire, so the fallback -1 encodes as 1 in a
		/// single byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="originGwId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int originGwId
		{
			get { return _originGwId ?? -1; }
			set { _originGwId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool originGwIdSpecified
		{
			get { return _originGwId != null; }
			set
			{
				// Setting true on an unset field stores the fallback -1; setting false clears it
				// back to unset.
				if (value == (_originGwId == null))
					_originGwId = value ? this.originGwId : (int?)null;
			}
		}
		private bool ShouldSerializeoriginGwId() { return originGwIdSpecified; }
		private void ResetoriginGwId() { originGwIdSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ChatMessage")]
	public partial class ChatMessage : global::ProtoBuf.IExtensible
	{
		public ChatMessage() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	[global::ProtoBuf.ProtoContract(Name=@"PresenceStatus")]
	public enum PresenceStatus
	{
		
		/// <summary>
		/// No member has the value 0, so default(PresenceStatus) is not a named status.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AVAILABLE", Value=1)]
		AVAILABLE = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"AWAY", Value=2)]
		AWAY = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=3)]
		OFFLINE = 3,
	}
}
