/// <summary>
/// Reads and writes one T0 with a shared reader and writer, so both sides must use the same field
/// order.
/// </summary>
public interface IBinarySerializer<T0>
{
    T0 Read(System.IO.BinaryReader br);
    void Write(T0 obj, System.IO.BinaryWriter bw);
}
