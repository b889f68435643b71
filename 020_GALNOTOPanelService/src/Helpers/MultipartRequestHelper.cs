/*
 * Provides independent static checks for a multipart upload: whether a content type is multipart,
 * which boundary separates its sections, and whether a section's disposition marks it as a file.
 * The checks share no state.
 */
using Microsoft.Net.Http.Headers;

namespace GALNOTO.PanelService.Helpers
{
    /// <summary>
    /// Reading multipart/form-data uploads section by section.
    /// </summary>
    public static class MultipartRequestHelper
    {
        public static string GetBoundary(MediaTypeHeaderValue contentType, int lengthLimit)
        {
            // RemoveQuotes strips the surrounding quotes, so boundary="abc" yields abc.
            var boundary = HeaderUtilities.RemoveQuotes(contentType.Boundary).Value;

            if (string.IsNullOrWhiteSpace(boundary))
                throw new InvalidDataException("Missing content-type boundary.");

            // For example, a lengthLimit of 70 rejects a 71-character boundary with
            // InvalidDataException.
            if (boundary.Length > lengthLimit)
                throw new InvalidDataException($"Multipart boundary length limit {lengthLimit} exceeded.");

            return boundary;
        }

        public static bool IsMultipartContentType(string contentType)
        {
            // This is a case-insensitive substring search, so "Multipart/form-data; boundary=x"
            // passes.
            return !string.IsNullOrEmpty(contentType)
                   && contentType.IndexOf("multipart/", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// A section counts as a file if either filename or filename* is present.
        /// </summary>
        public static bool HasFileContentDisposition(ContentDispositionHeaderValue contentDisposition)
        {
            // Content-Disposition: form-data; name="file"; filename="update.zip"
            return contentDisposition != null
                   && contentDisposition.DispositionType.Equals("form-data")
                   && (!string.IsNullOrEmpty(contentDisposition.FileName.Value)
                       || !string.IsNullOrEmpty(contentDisposition.FileNameStar.Value));
        }
    }
}
