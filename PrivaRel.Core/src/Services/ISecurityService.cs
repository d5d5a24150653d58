/*
 * Declares MD5 and SHA-1 hashing of a string, with the digest returned as a string.
 */
namespace PrivaRel.Core.Services
{
    public interface ISecurityService
    {
        string MD5(string value);
        string SHA1(string value);
    }
}
