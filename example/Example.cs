/*
 * Serializes a SendMessageRequest for the roomId in args[0], prints its hex bytes, then decodes it
 * back.
 */
#:project ../src/ChatProtoModel.csproj
using System;
using System.IO;
using Belbenix.Communication;
using ProtoBuf;

var request = new SendMessageRequest { msg = new ChatMessage(), roomId = args[0], originGwId = -1 };
var stream = new MemoryStream();
Serializer.Serialize(stream, request);
Console.WriteLine(BitConverter.ToString(stream.ToArray()));
// Rewind, since Deserialize reads from the current position.
stream.Position = 0;
var back = Serializer.Deserialize<SendMessageRequest>(stream);
Console.WriteLine($"roomId={back.roomId} originGwId={back.originGwId}");
