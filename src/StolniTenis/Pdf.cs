/*
 * Generates the tournament's printable PDFs with iTextSharp: one roster page per team, per-round
 * match slips for a group, a score sheet for a single match, and a group standings table built
 * from a ListView. Each public Create method follows the same sequence: build a path under a
 * StolniTenis folder on the desktop, create the file, bind a PdfWriter, open the Document, add
 * centred heading paragraphs and tables from the helper builders, then close the document before
 * the stream. All text uses the static fonts below, which share one base font. File.Create does
 * not create folders, so the round and group subfolders in each path must already exist.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public static class Pdf
    {
        /// <summary>
        /// Built-in Times Roman with the CP1250 (Central European) encoding, so the Czech
        /// diacritics in the headings and names can be mapped; the false flag leaves the font
        /// unembedded. Every Font field below is this base font at a different size or style.
        /// </summary>
        static BaseFont bfTimes = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1250, false);
        /// <summary>
        /// Standard 12pt text, used for the score-sheet and standings headings and most table
        /// cells.
        /// </summary>
        static Font font = new Font(bfTimes, 12);
        static Chunk xchunk = new Chunk("+ěščřžýáíé=", font);
        /// <summary>
        /// Very small fonts whose only use here is in newline phrases; a tiny line height keeps
        /// those vertical gaps narrow.
        /// </summary>
        static Font font1 = new Font(bfTimes, 3);
        static Font font2 = new Font(bfTimes, 5);
        /// <summary>
        /// 14pt for slip text, with a bold 14pt variant for the team a slip belongs to.
        /// </summary>
        static Font font3 = new Font(bfTimes, 14);
        static Font font4 = new Font(bfTimes, 14, Font.BOLD);

        /// <summary>
        /// Larger sizes used only on the roster pages: 24pt for headings and the signature block,
        /// 28pt for the team name and player rows.
        /// </summary>
        static Font fontsoupis1 = new Font(bfTimes, 24);
        static Font fontsoupis2 = new Font(bfTimes, 5);
        static Font fontsoupis3 = new Font(bfTimes, 28);

        /// <summary>
        /// Writes every team into one Soupiky.pdf, one page each, and overwrites any existing file
        /// of that name. Each page has a heading, the team name, an eight-row player table from
        /// CreateLineUpTable, and a right-aligned signature line.
        /// </summary>
        public static void CreatePdfLineUp(List<Team> teams)
        {
            string fileName = "Soupiky";
            string targetFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\StolniTenis\\" + fileName + ".pdf";

            Document doc = new Document();
            FileStream stream = File.Create(targetFileName);
            PdfWriter writer = PdfWriter.GetInstance(doc, stream);
            doc.Open();

            for (int i = 0; i < teams.Count; i++)
            {
                // Starts a fresh page for each team; iText skips a new page request while the
                // current page is still empty, so the first team does not leave a blank page in
                // front.
                doc.NewPage();

                Paragraph top1 = new Paragraph("SKST SYVIDOR", fontsoupis1);
                top1.Alignment = PdfPCell.ALIGN_CENTER;
                doc.Add(top1);

                // One 5pt newline phrase is reused throughout the loop as a small, fixed vertical
                // gap between blocks.
                Phrase phrase = new Phrase("\n", font2);
                doc.Add(phrase);

                Paragraph top2 = new Paragraph("Turnaj družstev neregistrovaných hráčů", fontsoupis1);
                top2.Alignment = PdfPCell.ALIGN_CENTER;
                doc.Add(top2);

                doc.Add(phrase);

                Paragraph top3 = new Paragraph("Soupiska družstva", fontsoupis1);
                top3.Alignment = PdfPCell.ALIGN_CENTER;
                doc.Add(top3);

                doc.Add(phrase);
                Paragraph name = new Paragraph(teams[i].Name, fontsoupis3);
                name.Alignment = PdfPCell.ALIGN_CENTER;
                doc.Add(name);
                doc.Add(phrase);

                PdfPTable table = CreateLineUpTable(teams[i]);
                doc.Add(table);
                // Four gaps in a row push the signature block well below the table.
                doc.Add(phrase);
                doc.Add(phrase);
                doc.Add(phrase);
                doc.Add(phrase);

                // The trailing spaces plus right alignment shift the dotted line in from the right
                // margin so it sits above the label on the next line.
                Paragraph paragraph = new Paragraph("...............................              ", fontsoupis1);
                paragraph.Alignment = PdfPCell.ALIGN_RIGHT;
                doc.Add(paragraph);

                Paragraph paragraph2 = new Paragraph("Podpis vedoucího               ", fontsoupis1);
                paragraph2.Alignment = PdfPCell.ALIGN_RIGHT;
                doc.Add(paragraph2);
            }

            // The document is closed first so the writer can finish the PDF while the stream is
            // still open.
            doc.Close();
            stream.Close();
        }

        /// <summary>
        /// Builds a single-column table with one row per player ("Surname First" plus generation)
        /// and pads it with blank rows to eight. For example, five players give three blank rows;
        /// with eight or more players the padding loop runs zero times. Because LockedWidth is not
        /// set, iText lays this table out by its width percentage rather than TotalWidth.
        /// </summary>
        public static PdfPTable CreateLineUpTable(Team team)
        {
            PdfPTable table = new PdfPTable(1);
            table.TotalWidth= 500;
            table.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            
            for (int i = 0; i < team.Players.Count; i++)
            {
                Paragraph paragraph;
                // The Player constructors shown store string.Empty, not null, when there is no
                // generation, so those players take this branch; the empty generation then adds
                // only an invisible trailing space.
                if (team.Players[i].Generation != null)
                {
                    paragraph = new Paragraph(team.Players[i].SecondName + " " + team.Players[i].FirstName + " " + team.Players[i].Generation, fontsoupis3);
                }
                else
                {
                    paragraph = new Paragraph(team.Players[i].SecondName + " " + team.Players[i].FirstName, fontsoupis3);
                }
                PdfPCell playerName = new PdfPCell(paragraph);
                table.AddCell(playerName);
            }

            for (int i = 0; i < 8 - team.Players.Count; i++)
            {
                Paragraph paragraph = new Paragraph(" ", fontsoupis3);
                PdfPCell playerName = new PdfPCell(paragraph);

                table.AddCell(playerName);
            }
            return table;
        }

        /// <summary>
        /// Produces the cut-out slips for one round of one group. The outer two-column table holds
        /// one row per match, with the home team's slip on the left and the away team's on the
        /// right. The 1-based round selects the row of group.OrderOfMatches, and turnamentRound
        /// only chooses the output folder.
        /// </summary>
        public static void CreatePDFPapers(Group group, int round, int turnamentRound)
        {
            string fileName = "Papírky pro " + round + " kolo";

            // Division character plus group number, e.g. division 'A' and group 2 give "A2", which
            // matches the folder name used elsewhere.
            string nameOfGroup = group.Division.ToString() + group.GroupNumber.ToString();
            string targetFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "/StolniTenis/Kolo " + turnamentRound + "/Skupina " + nameOfGroup + "/" + fileName + ".pdf";

            Document doc = new Document();
            FileStream stream = File.Create(targetFileName);
            PdfWriter writer = PdfWriter.GetInstance(doc, stream);
            doc.Open();

            PdfPTable table = new PdfPTable(2);
            table.TotalWidth = 500;
            table.LockedWidth = true;
            float[] widths = new float[] { 250, 250 };
            table.SetWidths(widths);
            
            // Only the first row of slips gets no top padding; every later row gets 20pt above it,
            // so consecutive slips are spaced apart below each separating line.
            bool first = true;

            for (int i = 0; i < group.OrderOfMatches.GetLength(1); i++)
            {
                string[] temp = new string[2];
                int[] numberOfTeam = new int[2];

                // With an odd number of teams, slot 0 of every round is skipped and produces no
                // slips; with an even number every slot is printed. Apart from that, the two
                // branches build identical rows.
                if(group.NumberOfTeams % 2 == 1)
                {
                    if(i == 0)
                    {
                        continue;
                    }
                    // Each entry is "home-away" with 1-based team numbers, e.g. "3-1" gives
                    // Rows[2].Matches[0]. A non-numeric part makes Convert.ToInt32 throw
                    // FormatException, and an entry without '-' fails when temp[1] is read.
                    temp = group.OrderOfMatches[round - 1, i].Split('-');

                    for(int k = 0; k < 2; k++)
                    {
                        numberOfTeam[k] = Convert.ToInt32(temp[k]);
                    }

                    // Rows are indexed by home team and Matches by away team; the home and away
                    // slips are both built from this same Match.
                    PdfPTable innerHomeTable = CreatePaperTableHomeTeam(group.Rows[numberOfTeam[0] - 1].Matches[numberOfTeam[1] - 1], group.Division, group.GroupNumber, round);
                    PdfPCell homeTeam = new PdfPCell(innerHomeTable);

                    homeTeam.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                    // All borders are cleared and only the bottom one is restored, leaving a
                    // horizontal cut line under each slip; the away cell also keeps a left border
                    // as the vertical cut line.
                    homeTeam.BorderWidth = 0;
                    homeTeam.BorderWidthBottom = 1;
                    homeTeam.PaddingBottom = 30;

                    if (!first)
                    {
                        homeTeam.PaddingTop = 20;
                    }
                    table.AddCell(homeTeam);

                    PdfPTable innerAwayTable = CreatePaperTableAwayTeam(group.Rows[numberOfTeam[0] - 1].Matches[numberOfTeam[1] - 1], group.Division, group.GroupNumber, round);
                    PdfPCell awayTeam = new PdfPCell(innerAwayTable);
                    
                    awayTeam.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    awayTeam.BorderWidth = 0;
                    awayTeam.BorderWidthBottom = 1;
                    awayTeam.BorderWidthLeft = 1;
                    awayTeam.PaddingBottom = 30;
                    if (!first)
                    {
                        awayTeam.PaddingTop = 20;
                    }
                    table.AddCell(awayTeam);

                    first = false;
                }
                else
                {
                    temp = group.OrderOfMatches[round - 1, i].Split('-');

                    for (int k = 0; k < 2; k++)
                    {
                        numberOfTeam[k] = Convert.ToInt32(temp[k]);
                    }

                    PdfPTable innerHomeTable = CreatePaperTableHomeTeam(group.Rows[numberOfTeam[0] - 1].Matches[numberOfTeam[1] - 1], group.Division, group.GroupNumber, round);
                    PdfPCell homeTeam = new PdfPCell(innerHomeTable);

                    homeTeam.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                    homeTeam.BorderWidth = 0;
                    homeTeam.BorderWidthBottom = 1;
                    homeTeam.PaddingBottom = 30;

                    if (!first)
                    {
                        homeTeam.PaddingTop = 20;
                    }
                    table.AddCell(homeTeam);

                    PdfPTable innerAwayTable = CreatePaperTableAwayTeam(group.Rows[numberOfTeam[0] - 1].Matches[numberOfTeam[1] - 1], group.Division, group.GroupNumber, round);
                    PdfPCell awayTeam = new PdfPCell(innerAwayTable);
                    
                    awayTeam.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    awayTeam.BorderWidth = 0;
                    awayTeam.BorderWidthBottom = 1;
                    awayTeam.BorderWidthLeft = 1;
                    awayTeam.PaddingBottom = 30;
                    if (!first)
                    {
                        awayTeam.PaddingTop = 20;
                    }
                    table.AddCell(awayTeam);

                    first = false;
                }
            }
            // The outer table is added only once, after every row has been built.
            doc.Add(table);
            doc.Close();
            stream.Close();
        }

        /// <summary>
        /// Builds a 230pt, three-column slip for the home team. The first row has a label cell and
        /// a two-column details cell. The next two rows hold the bold home name and the
        /// parenthesised opponent, with the borders between them removed so both names read as one
        /// box. Then each player gets a name cell spanning two columns and a blank third column.
        /// Every row adds up to exactly three columns.
        /// </summary>
        public static PdfPTable CreatePaperTableHomeTeam(Match match, char division, int numberOfGroup, int round)
        {
            PdfPTable table = new PdfPTable(3);
            table.TotalWidth = 230;
            table.LockedWidth = true;
            float[] widths = new float[] { 115, 75, 40 };
            table.SetWidths(widths);
            table.HorizontalAlignment = PdfPCell.ALIGN_LEFT;

            Paragraph head = new Paragraph("ABC", font3);
            // For example, division 'B', group 1, round 3 gives "Div: B   Sk:1   Kolo: 3".
            Paragraph details = new Paragraph("Div: " + division + "   Sk:" + numberOfGroup + "   Kolo: " + round, font);

            PdfPCell headCell = new PdfPCell(head);
            headCell.BorderWidth = 0;

            PdfPCell detailsCell = new PdfPCell(details);
            detailsCell.BorderWidth = 0;
            detailsCell.Colspan = 2;
            detailsCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;

            table.AddCell(headCell);
            table.AddCell(detailsCell);

            PdfPCell homeTeamName = new PdfPCell(new Phrase(match.HomeTeam.Name, font4));
            homeTeamName.BorderWidthBottom = 0;
            homeTeamName.Colspan = 3;
            table.AddCell(homeTeamName);

            PdfPCell awayTeamName = new PdfPCell(new Phrase("(" + match.AwayTeam.Name + ")", font3));
            awayTeamName.BorderWidthTop =0;
            awayTeamName.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            awayTeamName.Colspan = 3;
            table.AddCell(awayTeamName);

            for (int i = 0; i < match.HomeTeam.Players.Count; i++)
            {
                PdfPCell homePlayer = new PdfPCell(new Phrase(match.HomeTeam.Players[i].ToString(), font3));
                homePlayer.Colspan = 2;
                table.AddCell(homePlayer);
                // The blank third cell completes the player's row and leaves room to write in by
                // hand.
                table.AddCell(" ");
            }
            return table;
        }

        /// <summary>
        /// Mirror of CreatePaperTableHomeTeam for the away side: a different label, the away team
        /// in bold with the home team in parentheses, the away players listed, and the table
        /// aligned right inside its cell.
        /// </summary>
        public static PdfPTable CreatePaperTableAwayTeam(Match match, char division, int numberOfGroup, int round)
        {
            PdfPTable table = new PdfPTable(3);
            table.TotalWidth = 230;
            table.LockedWidth = true;
            float[] widths = new float[] { 115, 75, 40 };
            table.SetWidths(widths);
            table.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;

            Paragraph head = new Paragraph("XYZ", font3);
            Paragraph details = new Paragraph("Div: " + division + "   Sk:" + numberOfGroup + "   Kolo: " + round, font);

            PdfPCell headCell = new PdfPCell(head);
            headCell.BorderWidth = 0;

            PdfPCell detailsCell = new PdfPCell(details);
            detailsCell.BorderWidth = 0;
            detailsCell.Colspan = 2;
            detailsCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;

            table.AddCell(headCell);
            table.AddCell(detailsCell);

            PdfPCell awayTeamName = new PdfPCell(new Phrase(match.AwayTeam.Name, font4));
            awayTeamName.BorderWidthBottom = 0;
            awayTeamName.Colspan = 3;
            table.AddCell(awayTeamName);

            PdfPCell homeTeamName = new PdfPCell(new Phrase("(" + match.HomeTeam.Name + ")", font3));
            homeTeamName.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            homeTeamName.BorderWidthTop = 0;
            homeTeamName.Colspan = 3;
            table.AddCell(homeTeamName);

            for (int i = 0; i < match.AwayTeam.Players.Count; i++)
            {
                PdfPCell awayPlayer = new PdfPCell(new Phrase(match.AwayTeam.Players[i].ToString(), font3));
                awayPlayer.Colspan = 2;
                table.AddCell(awayPlayer);
                table.AddCell(" ");
            }
            return table;
        }

        /// <summary>
        /// Writes one match score sheet into the round and group folder, named from numero and both
        /// team names, e.g. "2 utkani Alfa - Beta.pdf". Characters in a team name that are not
        /// allowed in file names make File.Create throw. The sheet has three headings, the main
        /// results table and the small summary table.
        /// </summary>
        public static void CreatePDFNotationOfMatch(Match match, string nameOfGroup, int round, int numero)
        {
            string fileName = numero + " utkani " + match.HomeTeam.Name + " - " + match.AwayTeam.Name;
            string targetFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\StolniTenis\\Kolo " + round + "\\Skupina " + nameOfGroup + "\\" + fileName + ".pdf";

            Document doc = new Document();
            FileStream stream = File.Create(targetFileName);
            PdfWriter writer = PdfWriter.GetInstance(doc, stream);
            doc.Open();

            Paragraph top1 = new Paragraph("SKST SYVIDOR", font);
            top1.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top1);

            Phrase phrase = new Phrase("\n", font2);
            doc.Add(phrase);

            Paragraph top2 = new Paragraph("Turnaj družstev neregistrovaných hráčů", font);
            top2.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top2);

            doc.Add(phrase);

            Paragraph top3 = new Paragraph("Zápis o utkání ve stolní tenise", font);
            top3.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top3);

            // Two 3pt newlines leave a thinner gap than the 5pt phrase used between headings.
            Paragraph parag = new Paragraph("\n", font1);
            doc.Add(parag);
            doc.Add(parag);

            PdfPTable table = CreateMainTable(match, nameOfGroup);
            doc.Add(table);

            PdfPTable table2 = CreateSmallTable();
            doc.Add(phrase);
            doc.Add(phrase);
            doc.Add(table2);

            doc.Close();
            stream.Close();
        }

        /// <summary>
        /// Builds the 480pt results grid with twelve columns: game number 20, home 105, away 105,
        /// five set columns of 34, then two set-total and two point columns of 20 (20+210+170+80 =
        /// 480). The header cell reads division and group from characters 0 and 1 of nameOfGroup,
        /// so the string needs at least two characters, and only its second character is shown as
        /// the group.
        /// </summary>
        public static PdfPTable CreateMainTable(Match match, string nameOfGroup)
        {
            PdfPTable table = new PdfPTable(12);
            table.TotalWidth = 480;
            table.LockedWidth = true;
            float[] widths = new float[] { 20, 105, 105, 34, 34, 34, 34, 34, 20, 20, 20, 20 };
            table.SetWidths(widths);


            PdfPCell cell = new PdfPCell(new Phrase("Div: " + nameOfGroup[0] + "   Sk:" + nameOfGroup[1], font));
            cell.Colspan = 12;
            cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cell.Border = PdfPCell.NO_BORDER;
            table.AddCell(cell);

            PdfPCell cell2 = new PdfPCell(new Phrase("Pořádající: " + match.HomeTeam.Name, font));
            cell2.Colspan = 12;
            table.AddCell(cell2);

            PdfPCell cell3 = new PdfPCell(new Phrase("Hostující: " + match.AwayTeam.Name, font));
            cell3.Colspan = 12;
            table.AddCell(cell3);

            PdfPCell cell4 = new PdfPCell(new Phrase("Jednotlivé výsledky", font));
            cell4.Colspan = 12;
            cell4.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell4);

            // The blank cell sits over the game-number column, and the header row totals
            // 1+1+1+5+2+2 = 12 columns.
            table.AddCell(" ");

            PdfPCell cell5 = new PdfPCell(new Phrase("Pořádající družstvo", font));
            table.AddCell(cell5);

            PdfPCell cell6 = new PdfPCell(new Phrase("Hostující družstvo", font));
            table.AddCell(cell6);

            PdfPCell cell7 = new PdfPCell(new Phrase("Jednotlivé sady", font));
            cell7.Colspan = 5;
            cell7.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell7);

            PdfPCell cell8 = new PdfPCell(new Phrase("Sady", font));
            cell8.Colspan = 2;
            cell8.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell8);

            PdfPCell cell9 = new PdfPCell(new Phrase("Body", font));
            cell9.Colspan = 2;
            cell9.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell9);
            

            // One cell with a blank score template is reused in all five set columns of every game
            // row.
            PdfPCell tempCell = new PdfPCell(new Phrase("    :"));
            // Adds one row per game up to TurnamentSettings.NumberOfGames, so match.Games needs at
            // least that many entries or indexing throws. Each row is 1+2+5+4 = 12 cells.
            for (int gameIndex = 0; gameIndex < TurnamentSettings.NumberOfGames; gameIndex++)
            {
                // No font is passed here, so the game number uses iText's default font rather than
                // Times.
                PdfPCell cell1 = new PdfPCell(new Phrase((gameIndex + 1).ToString()));
                cell1.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                table.AddCell(cell1);

                PdfPCell cell11 = new PdfPCell(new Phrase(match.Games[gameIndex].Home.ToString(), font));
                table.AddCell(cell11);

                PdfPCell cell12 = new PdfPCell(new Phrase(match.Games[gameIndex].Away.ToString(), font));
                table.AddCell(cell12);

                table.AddCell(tempCell);
                table.AddCell(tempCell);
                table.AddCell(tempCell);
                table.AddCell(tempCell);
                table.AddCell(tempCell);

                // Four empty cells fill the set and point totals, which are left for handwriting.
                table.AddCell("");
                table.AddCell("");
                table.AddCell("");
                table.AddCell("");
            }
            return table;
        }

        /// <summary>
        /// Builds a 200pt two-column summary table, with widths 70 and 130, of four labelled rows.
        /// Every value cell is blank so it can be filled in on paper.
        /// </summary>
        public static PdfPTable CreateSmallTable()
        {
            PdfPTable table = new PdfPTable(2);
            table.TotalWidth = 200;
            table.LockedWidth = true;
            float[] widths = new float[] { 70, 130 };
            table.SetWidths(widths);
            table.HorizontalAlignment = PdfPCell.ALIGN_CENTER;

            PdfPCell cell = new PdfPCell(new Phrase("Bodů", font));
            table.AddCell(cell);
            table.AddCell(" ");

            PdfPCell cell1 = new PdfPCell(new Phrase("Sad", font));
            table.AddCell(cell1);
            table.AddCell(" ");

            PdfPCell cell2 = new PdfPCell(new Phrase("Vítěz", font));
            table.AddCell(cell2);
            table.AddCell(" ");

            PdfPCell cell3 = new PdfPCell(new Phrase("Rozhodčí", font));
            table.AddCell(cell3);
            table.AddCell(" ");

            return table;
        }

        /// <summary>
        /// Writes a group's standings, named after the match before the current one: group.Numero 4
        /// gives "Tabulka po 3 zapase". Left and right margins are set to zero and top and bottom
        /// kept, which gives the wide table the full page width. The table itself comes from the
        /// ListView through CreateTableOfGroup.
        /// </summary>
        public static void CreatePDFGroupTable(Group group, ListView lv)
        {
            string fileName = "Tabulka po " + (group.Numero - 1) + " zapase";

            string targetFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\StolniTenis\\Kolo " + group.Round  + "\\Skupina " + group.Division.ToString() + group.GroupNumber.ToString() + "\\" + fileName + ".pdf";

            Document doc = new Document();
            doc.SetMargins(0,0,doc.TopMargin,doc.BottomMargin);
            FileStream stream = File.Create(targetFileName);
            PdfWriter writer = PdfWriter.GetInstance(doc, stream);
            doc.Open();

            Paragraph top1 = new Paragraph("SKST SYVIDOR", font);
            top1.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top1);

            Phrase phrase = new Phrase("\n", font2);
            doc.Add(phrase);

            Paragraph top2 = new Paragraph("Turnaj družstev neregistrovaných hráčů", font);
            top2.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top2);

            doc.Add(phrase);

            // The long run of spaces separates the division and group on a single centred line.
            Paragraph top3 = new Paragraph("Tabulka divize: " + group.Division + "                                   Skupina: " + group.GroupNumber, font);
            top3.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top3);

            doc.Add(phrase);
            PdfPTable table = CreateTableOfGroup(lv);
            doc.Add(table);

            doc.Close();
            stream.Close();
        }

        /// <summary>
        /// Same page as the other overload, except that the caller supplies the file name.
        /// </summary>
        public static void CreatePDFGroupTable(Group group, ListView lv, string name)
        {
            string fileName = name;

            string targetFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\StolniTenis\\Kolo " + group.Round + "\\Skupina " + group.Division.ToString() + group.GroupNumber.ToString() + "\\" + fileName + ".pdf";

            Document doc = new Document();
            doc.SetMargins(0,0,doc.TopMargin,doc.BottomMargin);
            FileStream stream = File.Create(targetFileName);
            PdfWriter writer = PdfWriter.GetInstance(doc, stream);
            doc.Open();

            Paragraph top1 = new Paragraph("SKST SYVIDOR", font);
            top1.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top1);

            Phrase phrase = new Phrase("\n", font2);
            doc.Add(phrase);

            Paragraph top2 = new Paragraph("Turnaj družstev neregistrovaných hráčů", font);
            top2.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top2);

            doc.Add(phrase);

            Paragraph top3 = new Paragraph("Tabulka divize: " + group.Division + "                                   Skupina: " + group.GroupNumber, font);
            top3.Alignment = PdfPCell.ALIGN_CENTER;
            doc.Add(top3);

            doc.Add(phrase);
            PdfPTable table = CreateTableOfGroup(lv);
            doc.Add(table);

            doc.Close();
            stream.Close();
        }

        /// <summary>
        /// Turns the ListView into a table with one more column than the view; that extra last
        /// column is always empty in the data rows. The header has "Družstvo", Count−3 numbered
        /// columns, then "Skore", "Body" and "Pořadí", which gives Count+1 cells.
        /// </summary>
        public static PdfPTable CreateTableOfGroup(ListView lv)
        {
            PdfPTable table = new PdfPTable(lv.Columns.Count + 1);
            // SetWidths values act as proportions scaled to this locked total. With seven ListView
            // columns, the total is 7·35+140 = 385pt, and the relative widths 140, five of 35 and
            // two of 45 (sum 405) are shrunk to fit.
            table.TotalWidth = lv.Columns.Count * 35 + 140;
            table.LockedWidth = true;

            float[] widths = new float[lv.Columns.Count + 1];

            // Index 0 gets 140 for the team name, and indexes from Count−1 up to Count get 45;
            // everything in between gets 35.
            for (int i = 0; i < lv.Columns.Count + 1; i++)
            {
                if(i == 0)
                {
                    widths[i] = 140;
                }
                else if(i > lv.Columns.Count - 2)
                {
                    widths[i] = 45;
                }
                else
                {
                    widths[i] = 35;
                }
            }

            table.SetWidths(widths);



            PdfPCell cell = new PdfPCell(new Phrase("Družstvo", font));
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell);

            for (int i = 0; i < lv.Columns.Count - 3; i++)
            {
                PdfPCell cell3 = new PdfPCell(new Phrase((i + 1).ToString(), font));
                cell3.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                table.AddCell(cell3);
            }

            PdfPCell cell1 = new PdfPCell(new Phrase("Skore", font));
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell1);

            PdfPCell cell2 = new PdfPCell(new Phrase("Body", font));
            cell2.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell2);

            PdfPCell cell4 = new PdfPCell(new Phrase("Pořadí", font));
            cell4.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.AddCell(cell4);


            // Each item adds Count+1 cells, so every row lines up with the header. Each item
            // therefore needs at least Columns.Count subitems.
            for (int i = 0; i < lv.Items.Count; i++)
            {
                for (int j = 0; j <= lv.Columns.Count; j++)
                {
                    // The extra final column and any cell reading exactly "0:0" are printed empty.
                    if (j == lv.Columns.Count || lv.Items[i].SubItems[j].Text == "0:0")
                    {
                        PdfPCell cell5 = new PdfPCell(new Phrase("", font));
                        cell5.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                        table.AddCell(cell5);
                    }
                    else
                    {
                        PdfPCell cell5 = new PdfPCell(new Phrase(lv.Items[i].SubItems[j].Text, font));
                        // Column 0 keeps the default left alignment for the team name; every other
                        // column is centred.
                        if (j != 0)
                        {
                            cell5.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                        }
                        table.AddCell(cell5);
                    }
                }
            }

            return table;
        }
    }
}
