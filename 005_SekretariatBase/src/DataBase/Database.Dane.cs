/*
 * Supplies the seed data for a new database as one verbatim T-SQL text: configuration rows for
 * Conf, dictionary rows for Slowniki, and a single operator row for Operatorzy. Each INSERT is
 * followed by a line holding only a tilde, which marks the boundary between statements; the last
 * INSERT, into Operatorzy, has no tilde after it. The method takes no input and returns the same
 * text on every call, so the caller decides when and how the statements run. Conf rows come in two
 * runs: the Zasoby and Aneksy numbering settings sit after the Slowniki rows, not with the other
 * Conf rows.
 */
using System.Collections.Generic;

namespace Sekretariat.Base.DataBase
{
    public partial class Database
    {
        /// <summary>
        /// Every Conf value is stored as text, including True or False flags and plain numbers such
        /// as 5000, 150 or 7, so code that reads them has to parse them. Numbering masks use
        /// doubled single quotes, the T-SQL escape. For example, the literal
        /// '''KO''/Numer/Miesiac2/Rok4/' stores 'KO'/Numer/Miesiac2/Rok4/, which keeps the quoted
        /// prefix and the slash-separated segments. Each mask has a matching separator row whose
        /// value is a slash. Because the C# string is verbatim, the backslash in the attachment
        /// folder path is stored as a single backslash and not read as an escape.
        /// </summary>
        private string Dane()
        {
            // Each Slowniki row pairs a Typ with a Nazwa. Its Value is NULL or a one-element
            // fragment whose tag depends on Typ: Ilosc for FormaPlatnosci (for example 'Przelew
            // 14' carries <Ilosc>14</Ilosc>), Symbol for RodzajeDokumentow and RodzajeUmow, and
            // Wartosc for RodzajePrzesylki and WyposazenieTypy. The same Nazwa can appear under
            // several Typ values, such as Telefon under WyposazenieTypy and KategoriaZadania, so a
            // lookup by Nazwa alone can return more than one row. Nothing here checks for rows
            // that already exist, so running the text twice inserts every row again unless a table
            // constraint rejects it.
            return @"
            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'Wersja', '5.2.0.0')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'NumeracjaMaskaOtrzymana', '''KO''/Numer/Miesiac2/Rok4/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'NumeracjaMaskaWysłana', '''KW''/Numer/Miesiac2/Rok4/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'SeparatorOtrzymana', '/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'SeparatorWysłana', '/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'ZapisywanieZalacznikow', 'True')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'MaxRozmiarZalacznika', '5000')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'PowiadomieniaEmail', 'biuro@firma.example')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'PowiadomieniaNazwa', 'Korespondencja')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'PowiadomieniaSMTP', 'mail.domena.pl')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'PowiadomieniaHaslo', '')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'MaskaDelegacja', '''DEL''/Numer/Miesiac2/Rok4/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'SeparatorDelegacja', '/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'FolderZalacznikow', 'C:\Skaner')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'DPIZalacznikow', '150')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'CzlonAutonumeracjiKontrahenta', 'Auto')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'DopelnienieZeramiKontrahenta', '7')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'AutonumeracjaKontrahentow', 'False')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'UmowyMaska', 'Symbol/Numer/Rok4/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'SeparatorUmow', '/')
            ~

            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'UzywajPodajnikaADF', 'False')
            ~

            --
            -- Data for table Slowniki  (LIMIT 0,500)
            --


            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ('GrupaKontrahentow', 'Dostawcy', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ('GrupaKontrahentow', 'Odbiorcy', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'FormaPlatnosci', 'Przelew 7', '<Ilosc>7</Ilosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ('FormaPlatnosci', 'Gotówka', '<Ilosc>0</Ilosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ('FormaPlatnosci', 'Przelew 14', '<Ilosc>14</Ilosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ('FormaPlatnosci', 'Przelew 30', '<Ilosc>30</Ilosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ('FormaPlatnosci', 'Karta', '<Ilosc>2</Ilosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Faktura sprzedaży', '<Symbol>FS</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Faktura zakupu', '<Symbol>FZ</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Dzialy', 'Zarząd', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Dzialy', 'Dział oprogramowania', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Dzialy', 'Administracja', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajePrzesylki', 'Polecony', '<Wartosc>1</Wartosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajePrzesylki', 'Priorytet', '<Wartosc>1</Wartosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajePrzesylki', 'Polecony priorytet', '<Wartosc>2</Wartosc>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Dzialy', 'Dział handlowy', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Oferta', '<Symbol>OF</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Umowa', '<Symbol>UM</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Zamówienie', '<Symbol>ZZ</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Dzialy', 'Sekretariat', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'List', '<Symbol>L</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Korespondencja seryjna', '<Symbol>KS</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'SrodekTransportu', 'Własny', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'SrodekTransportu', 'Samochód służbowy', NULL)
            ~


            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Kraje', 'Polska (PL)', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'Kraje', 'Niemcy (DE)', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'GrupaKontrahentow', 'FirmaPrzykladowa', NULL)
            ~


            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentow', 'Faktura korekta', '<Symbol>FK</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'TerminarzRodzaj', 'Prywatne', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'TerminarzRodzaj', 'Samochody', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'TerminarzRodzaj', 'Salki konferencyjne', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentowISO', 'Procedura', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentowISO', 'Formularz', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentowISO', 'Rozporządzenie', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeDokumentowISO', 'Ankieta', NULL)
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeUmow', 'Umowa zlecenie', '<Symbol>UMZL</Symbol>')
            ~

            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
            VALUES 
              ( 'RodzajeUmow', 'Umowa o dzieło', '<Symbol>UMDL</Symbol>')
            ~
            
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieGrupy', 'Zarząd', NULL)
                ~
               INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieGrupy', 'Administracja', NULL)
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieGrupy', 'Kadry', NULL)
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Telefon', '<Wartosc>TEL</Wartosc>')
                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Komputer', '<Wartosc>KP</Wartosc>')
                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Samochód', '<Wartosc>SAM</Wartosc>')
                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Projektor', '<Wartosc>PR</Wartosc>')
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Aparat fotograficzny', '<Wartosc>AF</Wartosc>')
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Laptop', '<Wartosc>LP</Wartosc>')
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieStatusy', 'Nowy', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieStatusy', 'Uszkodzony', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieStatusy', 'Wypożyczony', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('KategoriaZadania', N'Deadline', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('KategoriaZadania', N'E-mail', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('KategoriaZadania', N'Spotkanie', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('KategoriaZadania', N'Telefon', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('KategoriaZadania', N'Wyjazd służbowy', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('KategoriaZadania', N'Zadanie', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('PriorytetZadania', N'1 - Wysoki', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('PriorytetZadania', N'2 - Normalny', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value]) VALUES ('PriorytetZadania', N'3 - Niski', NULL)
                ~

             INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'ZasobyMaska', '''ZAS''/Numer/Rok4/')
            ~
            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'ZasobySeparator', '/')
            ~
             INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'AneksyMaska', '''ANK''/Numer/Miesiac2/Rok4/')
            ~
            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'AneksySeparator', '/')
            ~
            INSERT INTO [dbo].[Operatorzy] ( [GUID], [Kod], [Haslo], [DataOstLog], [Dzial], [Imie], [Nazwisko], [Adres], [NrTel], [Email], [Zablokowany], [ObslugujeSekretariat], [Stanowisko], [ObslugujeArchiwum], [LicencjaSekretariat], [LicencjaArchiwum])
            VALUES 
              ( '{C3E8A19A-5E23-49D5-9A6A-8D69B029DD69}', 'admin', 'co2l9v08Uc8=', '20101028 15:38:32.593', NULL, 'Adam', 'Kowalski', '', '', '', 0, 1, '', 1, 1, 1)
            




            ";

        }

    }


}
