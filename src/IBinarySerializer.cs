/// <summary>
/// Reads and writes one T with a shared reader and writer, so both sides must use the same field
/// order.
/// </summary>
public interface IBinarySerializer<T>
{
    T Read(System.IO.BinaryReader br);
    void Write(T obj, System.IO.BinaryWriter bw);
}
