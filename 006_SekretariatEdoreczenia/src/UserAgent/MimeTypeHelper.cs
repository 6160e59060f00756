/*
 * Maps a file extension to its known MIME types through a static, case-insensitive table in which
 * one extension may have several types. GetMimeTypes trims the input and strips leading dots,
 * looks it up, and falls back to a single generic binary type for unknown extensions.
 * GetDefaultMimeType calls it and takes the first entry, so the order inside each array decides
 * the default. The table is filled once at type initialization and is never changed by this code.
 */
using System;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent
{
    /// <summary>
    /// Helper do automatycznego zwracania MIME type na podstawie rozszerzenia pliku.
    /// Obsługuje wiele MIME dla jednego rozszerzenia, zwracając typy w postaci string[].
    /// Domyślny MIME dla każdego rozszerzenia można pobrać przez GetDefaultMimeType.
    /// </summary>
    public class MimeTypeHelper
    {
        /// <summary>
        /// The OrdinalIgnoreCase comparer makes "PDF", "Pdf" and "pdf" hit the same entry. Keys
        /// have no leading dot, which matches the normalization in GetMimeTypes. The first element
        /// of each array is the default: "jpg" gives "image/jpeg" and "csv" gives
        /// "text/x-comma-separated-values", so reordering an array changes what GetDefaultMimeType
        /// returns. Some extensions share identical lists (jpg/jpeg, tif/tiff, gz/gzip,
        /// mp3/mpg/mpeg), but each is a separate array instance, so editing one list leaves the
        /// others as they are.
        /// </summary>
        private static readonly Dictionary<string, string[]> MimeTypeMappings =
           new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
           {
                // Dokumenty
                { "rtf", new[] { "application/rtf", "text/rtf" } },
                { "pdf", new[] { "application/pdf" } },
                { "xps", new[] { "application/oxps", "application/vnd.ms-xpsdocument" } },
                { "odt", new[] { "application/vnd.oasis.opendocument.text" } },
                { "ods", new[] { "application/vnd.oasis.opendocument.spreadsheet" } },
                { "odp", new[] { "application/vnd.oasis.opendocument.presentation" } },
                { "doc", new[] { "application/msword", "application/vnd.ms-word", "application/wps-office.doc" } },
                { "xls", new[] { "application/vnd.ms-excel" } },
                { "ppt", new[] { "application/vnd.ms-powerpoint" } },
                { "docx", new[] { "application/vnd.openxmlformats-officedocument.wordprocessingml.document" } },
                { "xlsx", new[] { "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" } },
                { "pptx", new[] { "application/vnd.openxmlformats-officedocument.presentationml.presentation" } },
                { "csv", new[] { "text/x-comma-separated-values", "text/x-csv", "application/csv", "application/x-csv", "text/csv" } },

                // Obrazy
                { "jpg", new[] { "image/jpeg", "application/jpg", "application/x-jpg", "image/jpg" } },
                { "jpeg", new[] { "image/jpeg", "application/jpg", "application/x-jpg", "image/jpg" } },
                { "tif", new[] { "application/x-tif", "application/x-tiff", "application/tif", "application/tiff", "image/tif", "image/tiff", "image/x-tif", "image/x-tiff" } },
                { "tiff", new[] { "application/x-tif", "application/x-tiff", "application/tif", "application/tiff", "image/tif", "image/tiff", "image/x-tif", "image/x-tiff" } },
                { "geotiff", new[] { "application/x-geotiff" } },
                { "png", new[] { "image/png" } },
                { "svg", new[] { "image/svg-xml", "image/svg+xml", "text/xml" } },

                // Audio/Video
                { "wav", new[] { "audio/vnd wave", "audio/wav", "audio/wave", "audio/x-pn-wav", "audio/x-wav" } },
                { "mp3", new[] { "audio/mp3", "audio/mpeg", "audio/mpeg3", "audio/mpg", "audio/x-mp3", "audio/x-mpeg", "audio/x-mpeg3", "audio/x-mpegaudio", "audio/xmpeguri", "audio/x-mpg", "video/mpg", "video/x-mpg", "application/x-pn-mpg" } },
                { "mpg", new[] { "audio/mp3", "audio/mpeg", "audio/mpeg3", "audio/mpg", "audio/x-mp3", "audio/x-mpeg", "audio/x-mpeg3", "audio/x-mpegaudio", "audio/xmpeguri", "audio/x-mpg", "video/mpg", "video/x-mpg", "application/x-pn-mpg" } },
                { "mpeg", new[] { "audio/mp3", "audio/mpeg", "audio/mpeg3", "audio/mpg", "audio/x-mp3", "audio/x-mpeg", "audio/x-mpeg3", "audio/x-mpegaudio", "audio/xmpeguri", "audio/x-mpg", "video/mpg", "video/x-mpg", "application/x-pn-mpg" } },
                { "avi", new[] { "application/x-troff-msvideo", "audio/avi", "image/avi", "video/avi", "video/msvideo", "video/vnd.avi", "video/x-msvideo" } },
                { "mp4", new[] { "video/mpeg" } },
                { "m4a", new[] { "video/mpeg" } },
                { "mpeg4", new[] { "application/mpeg4-generic", "audio/mpeg4-generic", "video/mpeg4-generic" } },
                { "ogg", new[] { "application/ogg", "audio/ogg", "application/x-ogg", "video/ogg", "audio/x-ogg" } },

                // Archiwa
                { "tar", new[] { "application/x-compressed", "application/x-compress", "application/x-tar", "application/x-gtar", "multipart/x-tar" } },
                { "gz", new[] { "application/gzip", "application/gzip-compressed", "application/gzipped", "application/x-gunzip", "application/x-gzip", "application/x-gzipcompressed", "gzip/document" } },
                { "gzip", new[] { "application/gzip", "application/gzip-compressed", "application/gzipped", "application/x-gunzip", "application/x-gzip", "application/x-gzipcompressed", "gzip/document" } },
                { "7z", new[] { "application/x-7z-compressed" } }
           };

        /// <summary>
        /// Zwraca listę MIME type dla podanego rozszerzenia pliku.
        /// </summary>
        /// <param name="fileExtension">Rozszerzenie pliku, np. ".csv" lub "pdf".</param>
        /// <returns>Tablica MIME type dla podanego rozszerzenia.</returns>
        /// <exception cref="ArgumentException">Rzucany, gdy rozszerzenie jest puste.</exception>
        public static string[] GetMimeTypes(string fileExtension)
        {
            // Null, empty and whitespace-only input throw here. A lone "." passes this check,
            // normalizes to an empty key and gets the generic fallback.
            if (string.IsNullOrWhiteSpace(fileExtension))
            {
                throw new ArgumentException("Rozszerzenie pliku nie może być puste.");
            }

            // Trimming runs before the dots are stripped: " .CSV " becomes "CSV" and "..pdf"
            // becomes "pdf". Only leading dots go, so "tar.gz" stays "tar.gz", is not found, and
            // falls back to the generic type.
            var normalizedExtension = fileExtension.Trim().TrimStart('.');

            if (MimeTypeMappings.TryGetValue(normalizedExtension, out var mimeTypes))
            {
                // The stored array itself is returned, so its contents are shared with the table
                // and with every later caller.
                return mimeTypes;
            }

            // Jeśli MIME type nieznany, zwracamy ogólny MIME
            return new[] { "application/octet-stream" };
        }

        /// <summary>
        /// Zwraca domyślny MIME type dla podanego rozszerzenia pliku.
        /// </summary>
        /// <param name="fileExtension">Rozszerzenie pliku, np. ".csv" lub "pdf".</param>
        /// <returns>Pierwszy MIME type z listy dostępnych dla danego rozszerzenia.</returns>
        public static string GetDefaultMimeType(string fileExtension)
        {
            // An ArgumentException for blank input propagates to the caller unchanged.
            var mimeTypes = GetMimeTypes(fileExtension);
            // Index 0 always exists here, because every table array has at least one element and
            // the fallback array has exactly one.
            return mimeTypes[0]; // domyślny MIME to pierwszy w tablicy
        }
    }
}
