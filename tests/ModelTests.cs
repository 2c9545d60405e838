/*
 * Pins the protobuf wire bytes of SendMessageRequest and PresenceStatus by comparing Hex output
 * and decoding with Read, covering presence flags and retained unknown fields.
 */
using System;
using System.IO;
using Belbenix.Communication;
using ProtoBuf;
using Xunit;

public class ModelTests
{
	static string Hex<T>(T value)
	{
		var stream = new MemoryStream();
		Serializer.Serialize(stream, value);
		return BitConverter.ToString(stream.ToArray());
	}

	/// <summary>
	/// Accepts the dashed form that Hex returns by stripping the dashes first.
	/// </summary>
	static T Read<T>(string hex) =>
		Serializer.Deserialize<T>(new MemoryStream(Convert.FromHexString(hex.Replace("-", ""))));

	[Fact]
	public void EncodesAndDecodesRequest()
	{
		var hex = Hex(new SendMessageRequest { msg = new ChatMessage(), roomId = "lobby", originGwId = -1 });
		// originGwId -1 goes out as zigzag 01 under field 3, after an empty msg and the five-byte
		// roomId.
		Assert.Equal("0A-00-12-05-6C-6F-62-62-79-18-01", hex);
		var back = Read<SendMessageRequest>(hex);
		Assert.Equal((true, "lobby", -1), (back.msg != null, back.roomId, back.originGwId));
	}

	[Fact]
	public void TellsAbsentFromDefault()
	{
		var empty = Read<SendMessageRequest>(Hex(new SendMessageRequest()));
		// Absent fields decode to "" and -1 with both Specified flags false, while explicitly set
		// defaults still go on the wire.
		Assert.Equal(("", -1, false, false), (empty.roomId, empty.originGwId, empty.roomIdSpecified, empty.originGwIdSpecified));
		var sent = Read<SendMessageRequest>(Hex(new SendMessageRequest { roomId = "", originGwId = -1 }));
		Assert.True(sent.roomIdSpecified && sent.originGwIdSpecified);
		Assert.Equal("12-00-18-01", Hex(sent));
	}

	[Fact]
	public void SpecifiedSettersFollowTheField()
	{
		var request = new SendMessageRequest { roomIdSpecified = true, originGwIdSpecified = true };
		Assert.Equal("12-00-18-01", Hex(request));
		request.roomIdSpecified = false;
		request.originGwIdSpecified = false;
		// Clearing both flags drops the fields, giving zero bytes.
		Assert.Equal("", Hex(request));
		request = new SendMessageRequest { roomId = "a", originGwId = 4, roomIdSpecified = true, originGwIdSpecified = true };
		Assert.Equal(("a", 4), (request.roomId, request.originGwId));
	}

	[Fact]
	public void KeepsUnknownFields()
	{
		// The trailing 48-05 is field 9 with varint 5, unknown to the type yet kept and written
		// back.
		var request = Read<SendMessageRequest>("0A-02-48-07-48-05");
		Assert.Equal("0A-02-48-07-48-05", Hex(request));
		Assert.Equal(5, Extensible.GetValue<int>(request, 9));
	}

	[Fact]
	public void PresenceStatusOnTheWire()
	{
		// Each status travels alone as field 1 with varint 1, 2 or 3.
		foreach (var (status, hex) in new[] { (PresenceStatus.AVAILABLE, "08-01"), (PresenceStatus.AWAY, "08-02"), (PresenceStatus.OFFLINE, "08-03") })
		{
			Assert.Equal(hex, Hex(status));
			Assert.Equal(status, Read<PresenceStatus>(hex));
		}
	}
}
