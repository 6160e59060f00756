using Org.BouncyCastle.Crypto.Digests;
using Sekretariat.Edoreczenia.UserAgent.Model;
using System;
using System.Linq;

namespace Sekretariat.Edoreczenia.UserAgent
{
    /// <summary>
    /// Static helpers for attachment names, size and content hash; nothing here keeps state.
    /// </summary>
    public class AttachmentHelper
    {
        private const int MAX_ATTACHMENT_SIZE_MB = 15; // Max attachment size in MB
        /// <summary>
        /// Returns the cleaned name, at most 128 characters, or a fallback name when nothing is
        /// left after cleaning. Throws on null, empty or whitespace-only input.
        /// </summary>
        public static string ValidateAndParseFileName(string fileName)
        {
            // Besides these characters every whitespace character is dropped, so "my file.pdf"
            // becomes "myfile.pdf".
            char[] InvalidChars = new char[] { '~', '#', '%', '&', '*', ':', '<', '>', '?', '!', '/', '\\', '{', '|', '}' };

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("Nazwa pliku nie może być pusta lub składać się tylko z białych znaków.");
            }

            // Usunięcie znaków nieprawidłowych oraz białych znaków
            string cleanedFileName = new string(fileName
                .Where(c => !InvalidChars.Contains(c) && !char.IsWhiteSpace(c))
                .ToArray());

            // Ograniczenie długości nazwy do 128 znaków, zachowując rozszerzenie
            if (cleanedFileName.Length > 128)
            {
                // Teraz skracamy nazwę pliku po wyczyszczeniu, zachowujemy rozszerzenie
                string fullCleanedFileName = cleanedFileName;
                cleanedFileName = cleanedFileName.Substring(0, 128);
                // Cut first, then look for a dot; the cut name is kept as is only when the real
                // extension of the whole cleaned name is missing or longer than 5 characters.
                int extensionIndex = cleanedFileName.LastIndexOf('.');

                // Sprawdzamy, czy nazwa ma rozszerzenie i że rozszerzenie jest poprawne
                if (extensionIndex > 0 && extensionIndex < cleanedFileName.Length - 1
                    && fullCleanedFileName.Length - fullCleanedFileName.LastIndexOf('.') - 1 > 5)
                {
                    // Prawdziwe rozszerzenie jest dłuższe niż 5 znaków, więc zostaje samo skrócenie
                    return cleanedFileName;
                }
                else
                {
                    // Jeżeli nie znajdziemy rozszerzenia w skróconej nazwie, szukamy go w pełnej wyczyszczonej nazwie
                    int originalExtensionIndex = fullCleanedFileName.LastIndexOf('.');
                    // The extension is looked up in the whole cleaned name, so a dot that lies
                    // past the cut is still found here.
                    if (originalExtensionIndex > 0 && originalExtensionIndex < fullCleanedFileName.Length - 1)
                    {
                        // For "report.pdf" the dot is at index 6, so the length is 10 - 6 - 1 = 3.
                        int extensionLength = fullCleanedFileName.Length - originalExtensionIndex - 1;
                        // Rozszerzenie dłuższe niż 5 znaków pomijamy
                        if (extensionLength <= 5)
                        {
                            // With a 3-character extension this leaves 124 characters for the
                            // base, so base, dot and extension total 128.
                            int maxBaseNameLength = 128 - extensionLength - 1; // 128 znaków łącznie z kropką i rozszerzeniem

                            if (maxBaseNameLength > 0)
                            {
                                // Both parts are taken from the whole cleaned name, so characters
                                // that cleaning removed stay out of this result.
                                cleanedFileName = fullCleanedFileName.Substring(0, maxBaseNameLength) + fullCleanedFileName.Substring(originalExtensionIndex); // Rozszerzenie z pełnej wyczyszczonej nazwy
                            }
                        }
                    }
                }
            }

            // Ostateczna weryfikacja, aby nazwa nie była pusta
            if (string.IsNullOrEmpty(cleanedFileName))
            {
                // Reached when the input held only removed characters, for example "???".
                return "default_file_name.txt"; // Awaryjna nazwa, gdyby coś poszło nie tak
            }

            return cleanedFileName;
        }


        /// <summary>
        /// Cleans and trims to 128 characters the same way CleanFileName does, then cuts at the
        /// last dot. A name starting with a dot, or with no dot at all, is returned whole.
        /// </summary>
        public static string GetFileNameWithoutExtension(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("Nazwa pliku nie może być pusta lub składać się tylko z białych znaków.");
            }

            string cleanedFileName = CleanFileName(fileName); // Wyczyszczenie nazwy pliku
            int extensionIndex = cleanedFileName.LastIndexOf('.');

            // Jeśli plik jest pusty lub nie ma rozszerzenia, zwracamy całą nazwę
            if (extensionIndex <= 0)
            {
                return cleanedFileName; // Nie ma rozszerzenia lub nazwa jest pusta
            }

            return cleanedFileName.Substring(0, extensionIndex); // Zwracamy nazwę bez rozszerzenia
        }

        /// <summary>
        /// Returns the text after the last dot of the cleaned name, or an empty string when the dot
        /// is first, last or missing. Example: "a.tar.gz" gives "gz".
        /// </summary>
        public static string GetFileExtension(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("Nazwa pliku nie może być pusta lub składać się tylko z białych znaków.");
            }

            string cleanedFileName = CleanFileName(fileName); // Wyczyszczenie nazwy pliku
            int extensionIndex = cleanedFileName.LastIndexOf('.');

            // Jeśli nazwa pliku ma poprawne rozszerzenie
            if (extensionIndex > 0 && extensionIndex < cleanedFileName.Length - 1)
            {
                return cleanedFileName.Substring(extensionIndex + 1); // Zwracamy tylko rozszerzenie
            }

            return string.Empty; // Jeśli nie ma rozszerzenia, zwracamy pusty string
        }

        // Pomocnicza metoda do czyszczenia nazwy pliku (usuwanie białych znaków i nieprawidłowych znaków)
        private static string CleanFileName(string fileName)
        {
            char[] InvalidChars = new char[] { '~', '#', '%', '&', '*', ':', '<', '>', '?', '!', '/', '\\', '{', '|', '}' };
            // Usunięcie znaków nieprawidłowych oraz białych znaków
            string cleanedFileName = new string(fileName
                .Where(c => !InvalidChars.Contains(c) && !char.IsWhiteSpace(c))
                .ToArray());

            // Ograniczenie długości nazwy do 128 znaków
            if (cleanedFileName.Length > 128)
            {
                // Skrócenie nazwy pliku
                cleanedFileName = cleanedFileName.Substring(0, 128);
            }

            // Awaryjna nazwa, jeśli wyczyszczona nazwa jest pusta
            if (string.IsNullOrEmpty(cleanedFileName))
            {
                return "default_file_name.txt";
            }

            return cleanedFileName;
        }

        /// <summary>
        /// Returns the SHA3-256 digest of the whole array as 64 lowercase hex characters. A null
        /// array throws when its Length is read.
        /// </summary>
        public static string ByteArrayToSha3Hash(byte[] input)
        {
            // Inicjalizacja skrótu SHA3-256
            var sha3 = new Sha3Digest();

            // Wstawienie danych wejściowych do obliczenia skrótu
            sha3.BlockUpdate(input, 0, input.Length);

            // Obliczanie skrótu
            byte[] hash = new byte[32]; // Długość skrótu SHA3-256 (256-bit)
            // DoFinal also resets the digest, but a new instance is created on every call anyway.
            sha3.DoFinal(hash, 0);

            // Konwersja skrótu na ciąg szesnastkowy
            return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
        }

        /// <summary>
        /// The limit is inclusive: 15 * 1024 * 1024 = 15,728,640 bytes is still valid, and one byte
        /// more is not.
        /// </summary>
        public static bool IsAttachmentSizeValid(byte[] attachmentData)
        {
            // Maksymalny rozmiar w bajtach (15 MB)
            int maxSizeInBytes = MAX_ATTACHMENT_SIZE_MB * 1024 * 1024;  // 15 MB w bajtach

            // Sprawdzamy, czy dane nie są puste
            if (attachmentData == null)
            {
                throw new ArgumentNullException(nameof(attachmentData), "Dane załącznika nie mogą być null");
            }

            // Sprawdzamy, czy rozmiar załącznika jest mniejszy lub równy 15 MB
            return attachmentData.Length <= maxSizeInBytes;
        }

    }
}
