/*
 * Stand-in for the X.PagedList package, which the package registry here does not serve.
 * EmbeddedPngImage.InlineStyleTag.cs names the namespace in a using directive but calls none of its
 * members, so this file only declares the namespace to let that directive resolve.
 */
namespace X.PagedList
{
}
