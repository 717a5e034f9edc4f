/*
 * Transforms the array in place, XORing each byte with a key byte, the previous input byte plus
 * three, and a byte from a state seeded by the key and the length.
 */
namespace PreEditor2017
{
    internal static class ByteMixer
    {
        //The decryption routine is an in-place 8-bit XOR feedback routine.
        public static byte[] Mix(byte[] key, byte[] data)
        {
            byte k0 = key[0x01];
            int length = data.Length;
            byte val = (byte)(length + 0x0B ^ k0 + 0x07);
            uint v1 = (key[0x00] | (uint)key[0x02] << 8) + (uint)val * 8;
            ushort rnd_val = 0;
            for (int i = 0; i < length; i++)
            {
                // One state step yields two bytes: the low byte serves even i, and the high byte,
                // after the shift, serves the following odd i.
                if ((i & 1) == 0)
                {
                    v1 = v1 * 214013 + 2531011;
                    rnd_val = (ushort)(v1 >> 16);
                }

                byte msByte = (byte)rnd_val;
                rnd_val >>= 8;

                byte temp = data[i];
                data[i] = (byte)(temp ^ k0 ^ val + 0x03 ^ msByte);
                val = temp;
            }
            return data;
        }
    }
}
