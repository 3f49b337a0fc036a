/*
 * A binary frame: a header, its payload bytes, and a single-array form.
 */
#nullable disable
namespace Gardalor.CloudProviding;

public interface IBinaryFrame
{
    BinaryFrameHeader BinaryFrameHeader { get; }
    byte[] BinaryFrameData { get; }
    byte[] ToBytes();
}
