/*
 * Draws a scrollable, zoomable grid with the points of `listBoduUzivatel` as labelled horizontal
 * rows and hours as vertical lines. Each `Vlak` in `listVlakUzivatel` is drawn as line segments
 * between consecutive points, coloured and dashed by its type. A paint of `panelGrafikon` runs
 * `Vykresleni`, which recomputes the grid size and draws the frame and each sheet's background
 * (`VykresleniPozadi`) and the row labels. It then calls `VykresleniVlaku`, which maps each time
 * to pixels in `NaplnSouradnice`, clips to the grid in `OsetriSouradnice` and labels lines in
 * `PopisekVlaku`. Zoom methods and printing change the shared size fields and the zoom counter
 * `pomerZvetseniSirka`, which decides how fine the grid gets. `Init` has to supply the three lists
 * before trains can be drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;

namespace GVD_DiP
{
    /// <summary>
    /// User control that draws everything onto its one child panel, `panelGrafikon`, from the paint
    /// handler and from the print and settings methods.
    /// </summary>
    public class KomponentaGVD : System.Windows.Forms.UserControl
    {
        #region Promene
        /// <summary>
        /// Size of the whole virtual drawing in pixels, frames included. It can grow past the
        /// panel, in which case the panel scrolls. The zoom methods scale it by 1.1 per step.
        /// </summary>
        private int zobrazenaSirka;
        private int zobrazenaVyska;
        /// <summary>
        /// Inner grid size, recomputed at the start of every `Vykresleni`. `NaplnSouradnice`,
        /// `OsetriSouradnice` and `VykresliUsek` read it, so it is only meaningful during or after
        /// a drawing pass.
        /// </summary>
        private int sirkaGrafikonu;
        private int vyskaGrafikonu;

        /// <summary>
        /// Grid pens from hour down to minute, plus the frame pen. They are rebuilt on every
        /// drawing pass so that a changed `BarvaMrizky` or `BarvaRamecku` takes effect.
        /// </summary>
        private Pen peroMrizkaHodina;
        private Pen peroMrizkaPulhodina;
        private Pen peroMrizkaDesetiminuta;
        private Pen peroMrizkaPetiminuta;
        private Pen peroMrizkaMinuta;
        private Pen peroRamecek;
        private SolidBrush brushBarvaPisma;
        private SolidBrush brushBarvaCas;
        
        private Font fontPismaCas;

        /// <summary>
        /// Zoom step counter. It starts at 7 and moves by one for each 1.1 width step.
        /// `VykresleniPozadi` compares it with fixed thresholds to switch on half-hour, ten-, five-
        /// and one-minute lines and their labels.
        /// </summary>
        private int pomerZvetseniSirka;

        /// <summary>
        /// One-based index of the 24-hour sheet shown in paged mode. `NaplnSouradnice` shifts x
        /// left by one sheet width per step above 1.
        /// </summary>
        private int aktualniList;
        /// <summary>
        /// Highest sheet index seen so far. `NaplnSouradnice` raises it while drawing trains, so a
        /// new sheet shows up in the layout only from the next paint on.
        /// </summary>
        private int nejvyzsiList = 1;

        /// <summary>
        /// Y offset of each point from the grid top, filled by `NaplnPoleVzdalenosti` when
        /// `dodrzovatVzdalenostStanic` is set. The first entry is 0 and the last is
        /// `vyskaGrafikonu`.
        /// </summary>
        private int[] poleVzdalenostiStanic;

        private ListBod listBoduUzivatel;
        private ListVlak listVlakUzivatel;
        private ListUsek listUsekuUzivatel;
        private int sirkaRamecku, sirkaRameckuStanice, sirkaRameckuCas;
        private int defaultVzdalenotStanic;
        private Font fontPismaStanice;
        private Color barvaRamecku, barvaMrizky;
        private Color barvaPismaStanice;

        private Boolean zobrazeniListu;
        private Boolean dodrzovatVzdalenostStanic;
        private Boolean zobrazeniCislaVlaku;
        private Boolean zobrazeniCasuPrOd;
        private Boolean prekryvaniListu;

        /// <summary>
        /// Maps a train type string to its line colour. Types not in the map are drawn black.
        /// </summary>
        private SortedDictionary<String, Color> poleBarevDruhy;

        #endregion

        #region Vlastnosti - Parametry
        [Browsable(false)]
        public int AktualniList
        {
            get { return aktualniList; }
            set { aktualniList = value; }
        }
        [Browsable(false)]
        public ListBod ListBoduUzivatel
        {
            get { return listBoduUzivatel; }
            set { listBoduUzivatel = value; }
        }
        [Browsable(false)]
        public ListVlak ListVlakUzivatel
        {
            get { return listVlakUzivatel; }
            set { listVlakUzivatel = value; }
        }
        [Browsable(false)]
        public ListUsek ListUsekuUzivatel
        {
            get { return listUsekuUzivatel; }
            set { listUsekuUzivatel = value; }
        }

        [DefaultValue(10)]
        [Category("VlastniParametry")]
        [Description("Volitelna sirka ramecku okolo grafikonu.")]
        public int SirkaRamecku
        {
            get { return sirkaRamecku; }
            set { sirkaRamecku = value; }
        }
        [Category("VlastniParametry")]
        [DefaultValue(150)]
        [Description("Volitelná šířka rámečku vlevo - prostor pro popis stanic.")]
        public int SirkaRameckuStanice
        {
            get { return sirkaRameckuStanice; }
            set { sirkaRameckuStanice = value; }
        }
        [Category("VlastniParametry")]
        [Description("Volitelná šířka rámečku dole - prostor pro popisky časové osy.")]
        [DefaultValue(30)]
        public int SirkaRameckuCas
        {
            get { return sirkaRameckuCas; }
            set { sirkaRameckuCas = value; }
        }
        [Description("Defaultní vzdálenost stanic, mezi kterými nejede žádný vlak.")]
        [DefaultValue(25)]
        [Category("VlastniParametry")]
        public int DefaultVzdalenotStanic
        {
            get { return defaultVzdalenotStanic; }
            set { defaultVzdalenotStanic = value; }
        }
        [Category("VlastniParametry")]
        [Description("Font, kterym se vypisuji popisky stanic.")]
        [DefaultValue(typeof(Font), "Microsoft Sans Serif, 8pt, style=Normal")]
        public Font FontPismaStanice
        {
            get { return fontPismaStanice; }
            set { fontPismaStanice = value; }
        }
        [Category("VlastniParametry")]
        [DefaultValue(typeof(Color), "Black")]
        [Description("Volitelna barva ramecku grafikonu.")]
        public Color BarvaRamecku
        {
            get { return barvaRamecku; }
            set { barvaRamecku = value; }
        }
        [DefaultValue(typeof(Color), "Brown")]
        [Description("Volitelna barva mrizky grafikonu.")]
        [Category("VlastniParametry")]
        public Color BarvaMrizky
        {
            get { return barvaMrizky; }
            set { barvaMrizky = value; }
        }
        [DefaultValue(false)]
        [Description("Volitelný způsob zobrazení grafikonu - bud stránkování po dnech(false) nebo všechny dny za sebou(true).")]
        [Category("VlastniParametry")]
        public bool ZobrazeniListu
        {
            get { return zobrazeniListu; }
            set
            {
                // Paged display and overlay display exclude each other. Any assignment here clears
                // the overlay flag and goes back to sheet 1, even when false is assigned.
                zobrazeniListu = value;

                aktualniList = 1;
                prekryvaniListu = false;
            }
        }
        [Description("Volitelný způsob zobrazení grafikonu - určuje rozestupy mezi stanicemi.")]
        [DefaultValue(false)]
        [Category("VlastniParametry")]
        public bool DodrzovatVzdalenostStanic
        {
            get { return dodrzovatVzdalenostStanic; }
            set { dodrzovatVzdalenostStanic = value; }
        }
        [DefaultValue(false)]
        [Category("VlastniParametry")]
        [Description("Volitelný způsob zobrazení grafikonu - zobrazení čísla vlaku.")]
        public bool ZobrazeniCislaVlaku
        {
            get { return zobrazeniCislaVlaku; }
            set { zobrazeniCislaVlaku = value; }
        }
        [Category("VlastniParametry")]
        [DefaultValue(false)]
        [Description("Volitelný způsob zobrazení grafikonu - zobrazení času příjezdu a odjezdu u vykreslených vlaků.")]
        public bool ZobrazeniCasuPrOd
        {
            get { return zobrazeniCasuPrOd; }
            set { zobrazeniCasuPrOd = value; }
        }
        [Description("Volitelný způsob zobrazení grafikonu - zobrazení všech listů do jednoho dne.")]
        [DefaultValue(false)]
        [Category("VlastniParametry")]
        public bool PrekryvaniListu
        {
            get { return prekryvaniListu; }
            set
            {
                // Mirror of the `ZobrazeniListu` setter: any assignment returns to sheet 1 and
                // clears side-by-side mode.
                prekryvaniListu = value;

                aktualniList = 1;
                zobrazeniListu = false;
            }
        }
        [Browsable(false)]
        public SortedDictionary<String, Color> PoleBarevDruhy
        {
            get { return poleBarevDruhy; }
        }
        [Description("Volitelná barva písma popisků stanic a času.")]
        [Category("VlastniParametry")]
        [DefaultValue(typeof(Color), "Black")]
        public Color BarvaPismaStanice
        {
            get { return barvaPismaStanice; }
            set
            {
                barvaPismaStanice = value;
                // The cached brush is replaced rather than recoloured. Assigning the field alone
                // would leave labels in the old colour.
                brushBarvaPisma.Dispose();
                brushBarvaPisma = new SolidBrush(barvaPismaStanice);
            }
        }
        #endregion


        /// <summary>
        /// Sets the defaults that the designer attributes above declare, then loads the default
        /// type colours.
        /// </summary>
        public KomponentaGVD()
        {
            // Must run first, because `panelGrafikon` is created here and its size is read a few
            // lines below.
            InitializeComponent();

            sirkaRamecku = 10;
            sirkaRameckuStanice = 150;
            sirkaRameckuCas = 30;
            fontPismaStanice = new Font(FontFamily.GenericSansSerif, 8.0F);
            fontPismaCas = new Font(FontFamily.GenericSansSerif, 8.0F);
            barvaRamecku = Color.Black;
            barvaMrizky = Color.Brown;
            zobrazenaSirka = panelGrafikon.Width;
            zobrazenaVyska = panelGrafikon.Height;
            barvaPismaStanice = Color.Black;
            brushBarvaPisma = new SolidBrush(barvaPismaStanice);
            brushBarvaCas = new SolidBrush(Color.Black);
            // The zoom counter starts at 7. `TiskOdDoRoztahnout` uses the same base value for a
            // 24-hour print.
            pomerZvetseniSirka = 7;
            defaultVzdalenotStanic = 25;
            zobrazeniListu = false;
            zobrazeniCislaVlaku = true;
            zobrazeniCasuPrOd = false;
            prekryvaniListu = false;
            dodrzovatVzdalenostStanic = false;

            // A null argument makes `NastavBarvyDruhy` take the colour table from
            // `DruhVlaku.NastavBarvyDruhy()`.
            NastavBarvyDruhy(null);
        }

        /// <summary>
        /// Supplies the data the drawing methods read. Call it before a paint that needs trains,
        /// because `VykresleniVlaku` loops over `listVlakUzivatel` without a null check.
        /// </summary>
        public void Init(ListBod listBoduUzivatel, ListVlak listVlakUzivatel, ListUsek listUsekuUzivatel)
        {
            this.listBoduUzivatel = listBoduUzivatel;
            this.listVlakUzivatel = listVlakUzivatel;
            this.listUsekuUzivatel = listUsekuUzivatel;
            // Sorts the supplied section list with `ComparerUsek` before it is stored for later
            // length lookups.
            this.listUsekuUzivatel.Sort(new ComparerUsek());
            this.aktualniList = 1;
            this.nejvyzsiList = 1;
            // Fits the drawing to the current panel size and schedules a repaint.
            this.Vycentrovat();
        }

        /// <summary>
        /// Replaces the whole type-to-colour table. Passing null restores the defaults.
        /// </summary>
        public void NastavBarvyDruhy(SortedDictionary<String, Color> poleBarevDruhy)
        {
            if (poleBarevDruhy == null)
                this.poleBarevDruhy = DruhVlaku.NastavBarvyDruhy();
            else
                this.poleBarevDruhy = poleBarevDruhy;
        }

        /// <summary>
        /// Fills `poleVzdalenostiStanic` so that row gaps follow the section lengths. Sections with
        /// no positive length get the fixed gap `defaultVzdalenotStanic`. Every other row also gets
        /// a fixed extra `mezera` of 10. Example: `vyskaGrafikonu` 300, four points, lengths 10, 0
        /// and 20 give one empty section and a sum of 30. The coefficient is (300 - 25 - 3·10) / 30
        /// ≈ 8.17. The offsets become 0, 81 + 10 = 91, 91 + 25 = 116, and then 300.
        /// </summary>
        private void NaplnPoleVzdalenosti()
        {
            // One entry per consecutive pair of points. A length of zero or less counts as an
            // empty section.
            Double[] pomPoleReal = new Double[listBoduUzivatel.Count - 1];
            int pomPocetPrazdnychUseku = 0;
            Double sectiKm = 0;

            int i;
            for (i = 0; i < listBoduUzivatel.Count - 1; i++)
            {
                pomPoleReal[i] = listUsekuUzivatel.VratDelkuUseku(listBoduUzivatel[i], listBoduUzivatel[i + 1]);
                if (pomPoleReal[i] <= 0)
                    pomPocetPrazdnychUseku++;
                if (pomPoleReal[i] > 0)
                    sectiKm = sectiKm + pomPoleReal[i];
            }

            poleVzdalenostiStanic = new int[listBoduUzivatel.Count];
            // Fixed pixel gap added for each non-empty step, so short sections still get visible
            // spacing.
            int mezera = 10;

            // The pixels left after fixed gaps are shared out per kilometre. The numerator is
            // integer arithmetic, but dividing by the double `sectiKm` makes the result
            // fractional.
            double koeficient = (vyskaGrafikonu - defaultVzdalenotStanic * pomPocetPrazdnychUseku - (listBoduUzivatel.Count - pomPocetPrazdnychUseku) * mezera) / sectiKm;

            poleVzdalenostiStanic[0] = 0;
            for (i = 1; i < listBoduUzivatel.Count - 1; i++)
            {
                // After an empty section the row is placed a fixed gap below the previous one,
                // instead of being computed from the kilometre total.
                if (pomPoleReal[i - 1] <= 0)
                    poleVzdalenostiStanic[i] = poleVzdalenostiStanic[i - 1] + defaultVzdalenotStanic;
                else
                {
                    int pomPocetNulovychUseku;
                    // Position is the scaled kilometres up to point i, plus one default gap per
                    // empty section and one `mezera` per non-empty section before it.
                    poleVzdalenostiStanic[i] = (int)(koeficient * SectiKm(i, pomPoleReal, out pomPocetNulovychUseku));
                    poleVzdalenostiStanic[i] += pomPocetNulovychUseku * defaultVzdalenotStanic + (i - pomPocetNulovychUseku) * mezera;
                }
            }
            // The last row is pinned to the grid bottom, whatever the rounding of the rows above.
            poleVzdalenostiStanic[listBoduUzivatel.Count - 1] = vyskaGrafikonu;
        }
        /// <summary>
        /// Sums the positive lengths of sections 0 to `konec - 1`. The number of non-positive
        /// sections among them is returned through `pocetNulovychUseku`.
        /// </summary>
        private double SectiKm(int konec, double[] pomPoleReal, out int pocetNulovychUseku)
        {
            pocetNulovychUseku = 0;
            double sectiKm = 0;
            for (int i = 0; i < konec; i++)
            {
                if (pomPoleReal[i] <= 0)
                    pocetNulovychUseku++;
                if (pomPoleReal[i] > 0)
                    sectiKm += pomPoleReal[i];
            }
            return sectiKm;
        }
        /// <summary>
        /// Screen drawing covers hours 0 to 24.
        /// </summary>
        private void Vykresleni(System.Drawing.Graphics graphics, Size offset)
        {
            int[] odDo = { 0, 24 };
            Vykresleni(graphics, offset, odDo);
        }
        /// <summary>
        /// Full drawing pass in a fixed order: pens, sizes, frames, background per sheet, optional
        /// proportional row offsets, row labels and lines, then trains. `odDo` holds the first and
        /// last hour shown.
        /// </summary>
        private void Vykresleni(System.Drawing.Graphics graphics, Size offset, int[] odDo)
        {
            //pera předchozího vykreslení se uvolní
            if (peroRamecek != null)
            {
                peroMrizkaHodina.Dispose();
                peroMrizkaPulhodina.Dispose();
                peroMrizkaDesetiminuta.Dispose();
                peroMrizkaPetiminuta.Dispose();
                peroMrizkaMinuta.Dispose();
                peroRamecek.Dispose();
            }
            // Finer grid levels use the same colour with falling alpha (100, 60, 30, 10), so
            // minute lines stay faint under hour lines.
            peroMrizkaHodina = new Pen(barvaMrizky);
            peroMrizkaPulhodina = new Pen(Color.FromArgb(100, barvaMrizky));
            peroMrizkaDesetiminuta = new Pen(Color.FromArgb(60, barvaMrizky));
            peroMrizkaPetiminuta = new Pen(Color.FromArgb(30, barvaMrizky));
            peroMrizkaMinuta = new Pen(Color.FromArgb(10, barvaMrizky));
            peroRamecek = new Pen(barvaRamecku);

            int trvaniHodiny = odDo[1] - odDo[0];
            // Rounds the grid width down to whole pixels per hour. Example: width 680 minus frames
            // 150 + 10 leaves 520. 520 / 24 = 21, so the grid is 504 wide.
            sirkaGrafikonu = ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny) * trvaniHodiny;
            int vzdalenostStanic = 0;
            // Without points this full height is used only for the empty frame.
            vyskaGrafikonu = zobrazenaVyska - sirkaRameckuCas - sirkaRamecku;

            if (listBoduUzivatel != null)
            {
                // Equal row spacing rounded down to whole pixels. The point count minus one is the
                // divisor, so the list needs at least two entries. Example: 352 − 40 = 312 over 5
                // points gives 78 per gap and 312 in total.
                vzdalenostStanic = (zobrazenaVyska - sirkaRameckuCas - sirkaRamecku) / (listBoduUzivatel.Count - 1);
                vyskaGrafikonu = vzdalenostStanic * (listBoduUzivatel.Count - 1);
            }

            // Paged mode frames one sheet. Side-by-side mode widens both rectangles by one grid
            // width per extra sheet.
            if (!zobrazeniListu)
            {
                graphics.DrawRectangle(peroRamecek, offset.Width, offset.Height, zobrazenaSirka - 1, zobrazenaVyska - 1);
                graphics.DrawRectangle(peroMrizkaHodina, sirkaRameckuStanice + offset.Width, sirkaRamecku + offset.Height, sirkaGrafikonu, vyskaGrafikonu);
            }
            else
            {
                graphics.DrawRectangle(peroRamecek, offset.Width, offset.Height, zobrazenaSirka - 1 + (nejvyzsiList - 1) * sirkaGrafikonu, zobrazenaVyska - 1);
                graphics.DrawRectangle(peroMrizkaHodina, sirkaRameckuStanice + offset.Width, sirkaRamecku + offset.Height, sirkaGrafikonu + (nejvyzsiList - 1) * sirkaGrafikonu, vyskaGrafikonu);
            }

            if (!zobrazeniListu)
            {
                // The scroll area matches the virtual size, so the panel shows scrollbars once
                // zoom makes the drawing larger than the panel.
                panelGrafikon.AutoScrollMinSize = new Size(zobrazenaSirka, zobrazenaVyska);
                VykresleniPozadi(offset, aktualniList, graphics, odDo);
            }
            else
            {
                // Side-by-side mode draws every sheet's background one grid width further right,
                // always over hours 0 to 24.
                Size t_offset = new Size(offset.Width, offset.Height);

                panelGrafikon.AutoScrollMinSize = new Size(zobrazenaSirka + (nejvyzsiList - 1) * sirkaGrafikonu, zobrazenaVyska);
                for (int i = 1; i <= nejvyzsiList; i++)
                {
                    VykresleniPozadi(t_offset, i, graphics);
                    t_offset.Width += sirkaGrafikonu;
                }
            }
            // Proportional offsets are recomputed here because they depend on the `vyskaGrafikonu`
            // just computed above.
            if (dodrzovatVzdalenostStanic && listBoduUzivatel != null)
                NaplnPoleVzdalenosti();

            // Without points only the frames and time grid are drawn.
            if (listBoduUzivatel == null)
                return;


            // `k` is the y offset of the current row: looked up in proportional mode, otherwise
            // stepped by the equal spacing after each label.
            int k = 0;
            int poradiStanice = 0;
            foreach (DopravniBod o in listBoduUzivatel)
            {
                if (dodrzovatVzdalenostStanic && listBoduUzivatel != null)
                {
                    k = poleVzdalenostiStanic[poradiStanice];
                    poradiStanice++;
                }

                // The label sits 4 px below the row's y plus offset, in the left frame. The row
                // line itself starts at the frame's top margin.
                graphics.DrawString(o.Nazev, fontPismaStanice, brushBarvaPisma, sirkaRamecku + offset.Width, 4 + k + offset.Height);
                if (!zobrazeniListu)
                    graphics.DrawLine(peroMrizkaHodina, sirkaRameckuStanice + offset.Width, sirkaRamecku + k + offset.Height, sirkaRameckuStanice + sirkaGrafikonu + offset.Width, sirkaRamecku + k + offset.Height);
                else
                    graphics.DrawLine(peroMrizkaHodina, sirkaRameckuStanice + offset.Width, sirkaRamecku + k + offset.Height, sirkaRameckuStanice + sirkaGrafikonu + offset.Width + (nejvyzsiList - 1) * sirkaGrafikonu, sirkaRamecku + k + offset.Height);
                if (!dodrzovatVzdalenostStanic) k += vzdalenostStanic;
            }

            // Overlay mode draws every sheet's trains onto the same 24-hour grid by stepping
            // `aktualniList`. That field is then reset to 1, which `NaplnSouradnice` uses to shift
            // x.
            if (prekryvaniListu)
            {
                for (int i = 1; i <= nejvyzsiList; i++)
                {
                    aktualniList = i;
                    VykresleniVlaku(graphics, offset, odDo);
                }
                aktualniList = 1;
            }
            else
                VykresleniVlaku(graphics, offset, odDo);
        }
        /// <summary>
        /// Background over hours 0 to 24 for one sheet. The `aktualniList` parameter hides the
        /// field of the same name.
        /// </summary>
        private void VykresleniPozadi(Size offset, int aktualniList, System.Drawing.Graphics graphics)
        {
            int[] odDo = { 0, 24 };
            VykresleniPozadi(offset, aktualniList, graphics, odDo);
        }
        /// <summary>
        /// Draws the day caption, hour lines and labels, and finer lines that depend on
        /// `pomerZvetseniSirka`, for one sheet at `offset`. Every x is computed from the integer
        /// pixel width per hour, times the hour index minus the first hour.
        /// </summary>
        private void VykresleniPozadi(Size offset, int aktualniList, System.Drawing.Graphics graphics, int[] odDo)
        {
            // Paints white behind the caption spot, covering anything already drawn there, before
            // the caption itself.
            graphics.FillRectangle(Brushes.White, SirkaRameckuStanice + offset.Width - 5, zobrazenaVyska - sirkaRameckuCas + 13 + offset.Height, 8, 12);

            // In overlay mode all days share one grid, so no day caption is drawn.
            if (!prekryvaniListu)
                graphics.DrawString(aktualniList + ". Den jízdy vlaku", fontPismaCas, brushBarvaCas, SirkaRameckuStanice + offset.Width - 5, zobrazenaVyska - sirkaRameckuCas + 13 + offset.Height);

            // Clears the spot of this sheet's first hour label before any labels are drawn.
            graphics.FillRectangle(Brushes.White, SirkaRameckuStanice + offset.Width - 5, zobrazenaVyska - sirkaRameckuCas + 2 + offset.Height, 14, 12);

            int trvaniHodiny = odDo[1] - odDo[0];
            for (int i = odDo[0]; i <= odDo[1]; i++)
            {
                // In side-by-side mode, hour 0 of every sheet after the first gets a 2 px line to
                // mark the boundary between sheets. The pen width is put back right after.
                if (i == 0 && zobrazeniListu && aktualniList > 1)
                {
                    peroMrizkaHodina.Width = 2;
                    graphics.DrawLine(peroMrizkaHodina, ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * (i - odDo[0] + 0) + sirkaRameckuStanice) + offset.Width, sirkaRamecku + offset.Height, ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * (i - odDo[0] + 0) + sirkaRameckuStanice) + offset.Width, vyskaGrafikonu + sirkaRamecku + offset.Height);
                    peroMrizkaHodina.Width = 1;
                }
                else
                    graphics.DrawLine(peroMrizkaHodina, ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * (i - odDo[0] + 0) + sirkaRameckuStanice) + offset.Width, sirkaRamecku + offset.Height, ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * (i - odDo[0] + 0) + sirkaRameckuStanice) + offset.Width, vyskaGrafikonu + sirkaRamecku + offset.Height);
                // Hour labels move 5 px left for one digit and 8 px for two, so they stay roughly
                // centred on their line.
                if (i < 10)
                    graphics.DrawString(i.ToString(), fontPismaCas, brushBarvaCas, ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * (i - odDo[0]) + sirkaRameckuStanice) - 5 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                else
                    graphics.DrawString(i.ToString(), fontPismaCas, brushBarvaCas, ((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * (i - odDo[0]) + sirkaRameckuStanice) - 8 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);

                // Each finer level draws lines inside the hour that ends at i, so the first hour
                // of the range is skipped. Half-hour lines appear above zoom step 11, and their
                // labels above 16.
                if (pomerZvetseniSirka > 11 && i > odDo[0])
                {
                    graphics.DrawLine(peroMrizkaPulhodina, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - 0.5)) + sirkaRameckuStanice + offset.Width, (sirkaRamecku + offset.Height), (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - 0.5)) + sirkaRameckuStanice + offset.Width, vyskaGrafikonu + sirkaRamecku + offset.Height);
                    if (pomerZvetseniSirka > 16 && i > 0)
                    {
                        if (i < 10)
                            graphics.DrawString((i - 1) + ".30", fontPismaCas, brushBarvaCas, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - 0.5)) + sirkaRameckuStanice - 12 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                        else
                            graphics.DrawString((i - 1) + ".30", fontPismaCas, brushBarvaCas, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - 0.5)) + sirkaRameckuStanice - 16 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                    }
                }

                // Ten-minute lines appear above zoom step 19, and their labels above 27. j = 3 is
                // skipped because that is the half-hour line. j = 1 sits 1/6 hour before hour i
                // and is labelled (i−1).50.
                if (pomerZvetseniSirka > 19 && i > odDo[0])
                {
                    double pomocnaCislo = 0;
                    for (int j = 1; j < 6; j++)
                        if (j != 3)
                        {
                            pomocnaCislo = (double)j / 6;
                            graphics.DrawLine(peroMrizkaDesetiminuta, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - pomocnaCislo)) + sirkaRameckuStanice + offset.Width, (sirkaRamecku + offset.Height), (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - pomocnaCislo)) + sirkaRameckuStanice + offset.Width, vyskaGrafikonu + sirkaRamecku + offset.Height);
                            if (pomerZvetseniSirka > 27 && i > 0)
                            {
                                if (i < 10)
                                    graphics.DrawString((i - 1) + "." + (6 - j) + "0", fontPismaCas, brushBarvaCas, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - pomocnaCislo)) + sirkaRameckuStanice - 12 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                                else
                                    graphics.DrawString((i - 1) + "." + (6 - j) + "0", fontPismaCas, brushBarvaCas, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - pomocnaCislo)) + sirkaRameckuStanice - 16 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                            }
                        }
                }
                // Five-minute lines appear above step 25, and their labels above 41. The offsets
                // are 1/12, 3/12 … 11/12 hour before hour i, so j = 0 is labelled (i−1).55 and j =
                // 5 is labelled (i−1).05.
                if (pomerZvetseniSirka > 25 && i > odDo[0])
                {
                    double cislo = 0;
                    for (int j = 0; j < 6; j++)
                    {
                        cislo = ((double)j * 2 + 1) / 12;
                        graphics.DrawLine(peroMrizkaPetiminuta, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - cislo)) + sirkaRameckuStanice + offset.Width, (sirkaRamecku + offset.Height), (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - cislo)) + sirkaRameckuStanice + offset.Width, vyskaGrafikonu + sirkaRamecku + offset.Height);
                        if (pomerZvetseniSirka > 41 && i > 0)
                        {
                            if (i < 10)
                                graphics.DrawString((i - 1) + "." + (5 - j) + "5", fontPismaCas, brushBarvaCas, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - cislo)) + sirkaRameckuStanice - 12 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                            else
                                graphics.DrawString((i - 1) + "." + (5 - j) + "5", fontPismaCas, brushBarvaCas, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - cislo)) + sirkaRameckuStanice - 16 + offset.Width, (zobrazenaVyska - sirkaRameckuCas + 2) + offset.Height);
                        }
                    }
                }

                // Minute lines appear above step 38. Multiples of 5 are skipped because coarser
                // levels already draw them.
                if (pomerZvetseniSirka > 38 && i > odDo[0])
                {
                    double cislo = 0;
                    for (int j = 1; j < 60; j++)
                        if (j % 5 != 0)
                        {
                            cislo = (double)j / 60;
                            graphics.DrawLine(peroMrizkaMinuta, (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - cislo)) + sirkaRameckuStanice + offset.Width, (sirkaRamecku + offset.Height), (float)((zobrazenaSirka - sirkaRameckuStanice - sirkaRamecku) / trvaniHodiny * ((i - odDo[0]) - cislo)) + sirkaRameckuStanice + offset.Width, vyskaGrafikonu + sirkaRamecku + offset.Height);
                        }
                }
            }
        }
        /// <summary>
        /// Grows both dimensions by 10 % and counts one zoom step. There is no upper limit.
        /// </summary>
        public void PlusProporcionalne()
        {
            zobrazenaSirka = System.Convert.ToInt32(zobrazenaSirka * 1.1);
            zobrazenaVyska = System.Convert.ToInt32(zobrazenaVyska * 1.1);
            pomerZvetseniSirka++;

            panelGrafikon.Invalidate();
        }
        public void MinusProporcionalne()
        {
            // Shrinking stops at 600 × 250 pixels. The zoom counter only drops when the size
            // actually shrinks, so it stays in step with width.
            if (zobrazenaSirka >= 600 && zobrazenaVyska >= 250)
            {
                pomerZvetseniSirka--;
                zobrazenaSirka = System.Convert.ToInt32(zobrazenaSirka / 1.1);
                zobrazenaVyska = System.Convert.ToInt32(zobrazenaVyska / 1.1);
                panelGrafikon.Invalidate();
            }
        }
        /// <summary>
        /// Paint entry point for the panel.
        /// </summary>
        private void panelGrafikon_Paint(object sender, PaintEventArgs e)
        {
            // `AutoScrollPosition` is negative when scrolled, so adding it as an offset shifts the
            // drawing left and up.
            Size offset = new Size(panelGrafikon.AutoScrollPosition);
            Vykresleni(e.Graphics, offset);
        }
        /// <summary>
        /// Widens only. The zoom counter follows width, so finer time lines can appear.
        /// </summary>
        public void PlusSirka()
        {
            zobrazenaSirka = System.Convert.ToInt32(zobrazenaSirka * 1.1);
            pomerZvetseniSirka++;

            panelGrafikon.Invalidate();
        }
        /// <summary>
        /// Same 600-pixel floor as `MinusProporcionalne`.
        /// </summary>
        public void MinusSirka()
        {
            if (zobrazenaSirka >= 600)
            {
                pomerZvetseniSirka--;
                zobrazenaSirka = System.Convert.ToInt32(zobrazenaSirka / 1.1);
                panelGrafikon.Invalidate();
            }
        }
        /// <summary>
        /// Height changes do not touch the zoom counter, because grid detail depends on width only.
        /// </summary>
        public void PlusVyska()
        {
            zobrazenaVyska = System.Convert.ToInt32(zobrazenaVyska * 1.1);

            panelGrafikon.Invalidate();
        }
        public void MinusVyska()
        {
            if (zobrazenaVyska >= 250)
            {
                zobrazenaVyska = System.Convert.ToInt32(zobrazenaVyska / 1.1);
                panelGrafikon.Invalidate();
            }
        }
        /// <summary>
        /// For each Vlak and each consecutive pair of points, asks the Vlak for its times on that
        /// pair. A null result means it is not drawn there.
        /// </summary>
        private void VykresleniVlaku(Graphics graphics, Size offset, int[] odDo)
        {
            foreach (Vlak v in listVlakUzivatel)
            {
                for (int i = 0; i < listBoduUzivatel.Count - 1; i++)
                {
                    CasovyUdaj[] poleCasu = v.VratCasyTrasy(listBoduUzivatel[i], listBoduUzivatel[i + 1]);
                    if (poleCasu != null)
                        VykresliUsek(poleCasu, i, v, graphics, offset, odDo);
                }
            }
        }
        /// <summary>
        /// Turns the four times of one section into points and draws it. Entries 0 and 1 belong to
        /// the first point, and entries 2 and 3 to the next one. An entry whose text is "---"
        /// becomes `Point.Empty` and counts as absent.
        /// </summary>
        private void VykresliUsek(CasovyUdaj[] poleCasu, int poradiStanice, Vlak vlak, Graphics graphics, Size offset, int[] odDo)
        {
            Point A, B, C, D;
            if (poleCasu[0].ToString() != "---")
            {
                A = NaplnSouradnice(poleCasu[0], poradiStanice, odDo);
            }
            else
                A = Point.Empty;

            if (poleCasu[1].ToString() != "---")
            {
                B = NaplnSouradnice(poleCasu[1], poradiStanice, odDo);
            }
            else
                B = Point.Empty;

            if (poleCasu[2].ToString() != "---")
            {
                C = NaplnSouradnice(poleCasu[2], poradiStanice + 1, odDo);
            }
            else
                C = Point.Empty;

            if (poleCasu[3].ToString() != "---")
            {
                D = NaplnSouradnice(poleCasu[3], poradiStanice + 1, odDo);
            }
            else
                D = Point.Empty;


            // If any present time at the first point is later than one at the second, the pairs
            // are swapped. The points and the `poleCasu` entries are swapped in place, so the
            // earlier pair always comes first when drawing.
            if ((poleCasu[0].ToString() != "---" && poleCasu[2].ToString() != "---" && poleCasu[0] > poleCasu[2])
                || (poleCasu[1].ToString() != "---" && poleCasu[3].ToString() != "---" && poleCasu[1] > poleCasu[3])
                || (poleCasu[1].ToString() != "---" && poleCasu[2].ToString() != "---" && poleCasu[1] > poleCasu[2])
                || (poleCasu[0].ToString() != "---" && poleCasu[3].ToString() != "---" && poleCasu[0] > poleCasu[3]))
            {
                Point E;
                E = A;
                A = C;
                C = E;
                E = B;
                B = D;
                D = E;
                
                CasovyUdaj E2;
                E2 = poleCasu[0];
                poleCasu[0] = poleCasu[2];
                poleCasu[2] = E2;
                E2 = poleCasu[1];
                poleCasu[1] = poleCasu[3];
                poleCasu[3] = E2;
                
            }
            // The type is looked up for this pair of points. It sets the colour and, for the
            // listed types, a dashed line.
            String typVlaku = vlak.VratDruhDleUseku(listBoduUzivatel[poradiStanice], listBoduUzivatel[poradiStanice + 1]);
            Color barva = Color.Black;
            if (!poleBarevDruhy.TryGetValue(typVlaku, out barva))
                barva = Color.Black;
            
            Pen peroCara = new System.Drawing.Pen(barva);
            if (typVlaku == "Pv" || typVlaku == "Sv" || typVlaku == "Lv" || typVlaku == "Vleč" || typVlaku == "Služ")
            {
                peroCara.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }

            // With the second pair's times both present, the C–D line is drawn, and B–C is drawn
            // with its label. A is never drawn, because only B onward takes part in the lines.
            if ((!B.IsEmpty && !C.IsEmpty) && (!D.IsEmpty))
            {
                // In paged mode a section is drawn only if some endpoint lies right of the left
                // grid edge and some endpoint lies left of the right edge.
                if (!zobrazeniListu && ((B.X > sirkaRameckuStanice || C.X > sirkaRameckuStanice) && (B.X < sirkaRameckuStanice + sirkaGrafikonu || C.X < sirkaRameckuStanice + sirkaGrafikonu)))
                {
                    // If clipping cut B–C at the right edge, C–D lies past the edge and is
                    // skipped. Otherwise C–D is clipped too and drawn.
                    if (!OsetriSouradnice(ref B, ref C))
                    {
                        OsetriSouradnice(ref C, ref D);
                        graphics.DrawLine(peroCara, C + offset, D + offset);
                    }
                    
                    PopisekVlaku(B, C, vlak, offset, peroCara, graphics, poleCasu[1], poleCasu[2]);
                }
                else if (zobrazeniListu)
                {
                    graphics.DrawLine(peroCara, C + offset, D + offset);
                    PopisekVlaku(B, C, vlak, offset, peroCara, graphics, poleCasu[1], poleCasu[2]);
                }
            }
            // When only the later time at the second point is present, the line runs from B
            // straight to D.
            if ((!B.IsEmpty && !D.IsEmpty) && (C.IsEmpty))
            {
                if (!zobrazeniListu && ((B.X > sirkaRameckuStanice || D.X > sirkaRameckuStanice) && (B.X < sirkaRameckuStanice + sirkaGrafikonu || D.X < sirkaRameckuStanice + sirkaGrafikonu)))
                {
                    OsetriSouradnice(ref B, ref D);
                    PopisekVlaku(B, D, vlak, offset, peroCara, graphics, poleCasu[1], poleCasu[3]);
                }
                else if (zobrazeniListu)
                {
                    PopisekVlaku(B, D, vlak, offset, peroCara, graphics, poleCasu[1], poleCasu[3]);
                }
            }
            // When only the earlier time at the second point is present, the line ends at C.
            if ((!B.IsEmpty && !C.IsEmpty) && (D.IsEmpty))
            {
                if (!zobrazeniListu && ((B.X > sirkaRameckuStanice || C.X > sirkaRameckuStanice) && (B.X < sirkaRameckuStanice + sirkaGrafikonu || C.X < sirkaRameckuStanice + sirkaGrafikonu)))
                {
                    OsetriSouradnice(ref B, ref C);
                    PopisekVlaku(B, C, vlak, offset, peroCara, graphics, poleCasu[1], poleCasu[2]);
                }
                else if (zobrazeniListu)
                {
                    PopisekVlaku(B, C, vlak, offset, peroCara, graphics, poleCasu[1], poleCasu[2]);
                }
            }
            // A fresh pen is made per section and released here. Labels are drawn with its colour.
            peroCara.Dispose();
        }
        /// <summary>
        /// Maps a time to a pixel position. x uses `VratVPulminutach`, with 120 units per hour
        /// scaled to the grid width. y is the row of `poradiStanice`, taken from proportional
        /// offsets or from equal spacing.
        /// </summary>
        private Point NaplnSouradnice(CasovyUdaj casovyUdaj, int poradiStanice, int[] odDo)
        {
            int trvaniHodiny = odDo[1] - odDo[0];
            // Pixels per time unit. Example: a 504-pixel grid over 24 hours gives 504 / 2880 =
            // 0.175.
            double pomer = sirkaGrafikonu / (trvaniHodiny * 120.0);
            int vzdalenostStanic = vyskaGrafikonu / (listBoduUzivatel.Count - 1);

            // Only 24-hour drawing raises `nejvyzsiList`. Every 2880 units starts a new sheet, so
            // a value of 3000 gives sheet 2.
            if (trvaniHodiny == 24)
            {
                if (casovyUdaj.VratVPulminutach() / 2880 + 1 > nejvyzsiList)
                    nejvyzsiList = casovyUdaj.VratVPulminutach() / 2880 + 1;
            }

            // Subtracts the first shown hour and the start of the current sheet. With the factor
            // 0.175 and sheet 2, 3000 units maps to (3000 − 2880) × 0.175 + 150 = 171.
            double x = ((casovyUdaj.VratVPulminutach() - odDo[0] * 120) * pomer + sirkaRameckuStanice) - (aktualniList - 1) * 120 * 24 * pomer;
            double y;
            if (dodrzovatVzdalenostStanic && listBoduUzivatel != null)
                y = poleVzdalenostiStanic[poradiStanice] + sirkaRamecku;
            else
                y = vzdalenostStanic * poradiStanice + sirkaRamecku;
            return new Point((int)x, (int)y);
        }
        private bool OsetriSouradnice(ref Point A, ref Point B)
        {
            // Only a segment that starts left of the grid or ends right of it is changed. The code
            // treats A as the left end and B as the right end.
            if (!(A.X < sirkaRameckuStanice || B.X > sirkaRameckuStanice + sirkaGrafikonu))
                return false;

            // `Math.Tan` of this angle equals the slope (A.Y − B.Y) / (A.X − B.X), so moving x by
            // some amount moves y by that amount times the slope.
            double uhel = Math.Atan2(A.Y - B.Y, A.X - B.X);

            if (A.X < sirkaRameckuStanice)
            {
                // Slides A along the line to the left edge. Example: A(140,100), B(200,160), edge
                // 150, slope 1 gives A(150,110).
                double deltaX = sirkaRameckuStanice - A.X;
                double deltaY = deltaX * Math.Tan(uhel);
                A.X = sirkaRameckuStanice;
                A.Y = A.Y + (int)Math.Round(deltaY);
            }
            if (B.X > sirkaRameckuStanice + sirkaGrafikonu)
            {
                // Measured from A, which may already be clipped. The next lines set B.Y = A.Y +
                // deltaX × slope, because `B.Y − (B.Y − A.Y)` is just A.Y.
                double deltaX = (sirkaRameckuStanice + sirkaGrafikonu) - A.X;
                double deltaY = deltaX * Math.Tan(uhel);
                B.X = sirkaRameckuStanice + sirkaGrafikonu;
                // True only when the right end was clipped. `VykresliUsek` relies on that to skip
                // the following segment.
                B.Y = B.Y - (B.Y - A.Y) + (int)Math.Round(deltaY);

                return true;
            }

            return false;
        }
        /// <summary>
        /// Draws one train segment, then optionally its two times, then the number of the Vlak
        /// along the line. The number is skipped when the line is shorter than 12 px per character
        /// of `CisloVlaku.Prvni`.
        /// </summary>
        private void PopisekVlaku(Point A, Point B, Vlak vlak, Size offset, Pen peroCara, Graphics graphics, CasovyUdaj casA, CasovyUdaj casB)
        {
            graphics.DrawLine(peroCara, A + offset, B + offset);

            if (zobrazeniCasuPrOd)
                VykresliPrijezdOdjezd(A + offset, B + offset, peroCara, graphics, casA, casB);

            double velikostPisma = 12;
            String podkladString = vlak.CisloVlaku.Prvni.ToString();

            double delkaCary;
            delkaCary = Math.Sqrt(Math.Pow((A.Y - B.Y), 2) + Math.Pow((A.X - B.X), 2));
            if (delkaCary < velikostPisma * podkladString.Length || !zobrazeniCislaVlaku)
                return;

            // Angle of the vector from B to A in radians. It is converted to whole degrees below
            // to pick a text layout.
            double uhel = Math.Atan2(A.Y - B.Y, A.X - B.X);
            double noveXCislaVlaku = 0, noveYCislaVlaku = 0;

            StringFormat sf = new StringFormat();
            Font fontCislaVlaku = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
            SolidBrush brushCislaVlaku = new SolidBrush(peroCara.Color);
            int pomocnyUhel = (int)(uhel * 180 / Math.PI);
            // Starts at the middle of the line, then moves toward A by 12 px per half the
            // character count. Integer division means 5 characters shift 24 px.
            Point pomocnyUhelA = new Point(A.X - ((A.X - B.X) / 2), A.Y - ((A.Y - B.Y) / 2));

            pomocnyUhelA.X = pomocnyUhelA.X + (int)Math.Round(velikostPisma * Math.Cos(uhel) * (podkladString.Length / 2));
            pomocnyUhelA.Y = pomocnyUhelA.Y + (int)Math.Round(velikostPisma * Math.Sin(uhel) * (podkladString.Length / 2));
           
            // Exactly vertical lines get `Prvni` and `Druhe` as one vertical string, and exactly
            // horizontal ones as one normal string. Sloped lines get only the `Prvni` characters,
            // placed one by one along the line.
            if ((pomocnyUhel == 90 || pomocnyUhel == 270 || pomocnyUhel == -90 || pomocnyUhel == -270))
            {
                sf.FormatFlags = StringFormatFlags.DirectionVertical;
                graphics.DrawString(vlak.CisloVlaku.Prvni.ToString() + vlak.CisloVlaku.Druhe.ToString(), fontCislaVlaku, brushCislaVlaku, pomocnyUhelA + offset, sf);
            }
            else
            {
                if (pomocnyUhel == 0 || pomocnyUhel == 360 || pomocnyUhel == -180 || pomocnyUhel == 180)
                    graphics.DrawString(vlak.CisloVlaku.Prvni.ToString() + vlak.CisloVlaku.Druhe.ToString(), fontCislaVlaku, brushCislaVlaku, pomocnyUhelA + offset, sf);
                else
                {
                    // For these angle ranges the characters step away from A, with different x/y
                    // corrections per range.
                    if (pomocnyUhel >= 90 && pomocnyUhel <= 180)
                    {
                        for (int i = 0; i < podkladString.Length; i++)
                        {
                            graphics.DrawString(podkladString[i].ToString(), fontCislaVlaku, brushCislaVlaku, pomocnyUhelA + offset + new Size((int)(noveXCislaVlaku - velikostPisma), (int)(noveYCislaVlaku - velikostPisma)), sf);
                            noveXCislaVlaku -= velikostPisma * Math.Cos(uhel);
                            noveYCislaVlaku -= velikostPisma * Math.Sin(uhel);
                        }
                    }
                    else
                    {
                        if (pomocnyUhel > -180 && pomocnyUhel < -90)
                        {
                            for (int i = 0; i < podkladString.Length; i++)
                            {
                                graphics.DrawString(podkladString[i].ToString(), fontCislaVlaku, brushCislaVlaku, pomocnyUhelA + offset + new Size((int)(noveXCislaVlaku), (int)(noveYCislaVlaku - velikostPisma)), sf);
                                noveXCislaVlaku -= velikostPisma * Math.Cos(uhel);
                                noveYCislaVlaku -= velikostPisma * Math.Sin(uhel);
                            }
                        }
                        else
                        {
                            // All other slopes get a "+" in front and step the characters toward
                            // A.
                            podkladString = "+" + podkladString;
                            for (int i = 0; i < podkladString.Length; i++)
                            {
                                graphics.DrawString(podkladString[i].ToString(), fontCislaVlaku, brushCislaVlaku, pomocnyUhelA + offset + new Size((int)(noveXCislaVlaku), (int)(noveYCislaVlaku)), sf);
                                noveXCislaVlaku += velikostPisma * Math.Cos(uhel);
                                noveYCislaVlaku += velikostPisma * Math.Sin(uhel);
                            }
                        }
                    }
                }
            }
            brushCislaVlaku.Dispose();
            fontCislaVlaku.Dispose();
            sf.Dispose();
        }
        /// <summary>
        /// Writes the two times as numbers beside the segment ends. `VratPulminuty` is halved for
        /// display, and odd values are drawn underlined.
        /// </summary>
        private void VykresliPrijezdOdjezd(Point A, Point B, Pen peroCara, System.Drawing.Graphics graphics, CasovyUdaj casA, CasovyUdaj casB)
        {
            int casovyUdajA = casA.VratPulminuty();
            int casovyUdajB = casB.VratPulminuty();

            // Integer halving: 1441 shows as 720, underlined because 1441 is odd.
            int pomA = casovyUdajA / 2;
            int pomB = casovyUdajB / 2;

            Font fontCasu = new Font(FontFamily.GenericSansSerif, 7);
            Font fontCasuPodtrzeny = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Underline);
            SolidBrush brushCasu = new SolidBrush(peroCara.Color);

            // When A is above B, A's label goes below-right of A and B's above-left of B.
            // Otherwise the vertical offsets swap, so the labels stay beside the line.
            if (A.Y < B.Y)
            {
                if (casovyUdajA % 2 == 1)
                    graphics.DrawString(pomA.ToString(), fontCasuPodtrzeny, brushCasu, A.X + 10, A.Y);
                else
                    graphics.DrawString(pomA.ToString(), fontCasu, brushCasu, A.X + 10, A.Y);

                if (casovyUdajB % 2 == 1)
                    graphics.DrawString(pomB.ToString(), fontCasuPodtrzeny, brushCasu, B.X - 15, B.Y - 13);
                else
                    graphics.DrawString(pomB.ToString(), fontCasu, brushCasu, B.X - 15, B.Y - 13);
            }
            else
            {
                if (casovyUdajA % 2 == 1)
                    graphics.DrawString(pomA.ToString(), fontCasuPodtrzeny, brushCasu, A.X + 10, A.Y - 13);
                else
                    graphics.DrawString(pomA.ToString(), fontCasu, brushCasu, A.X + 10, A.Y - 13);

                if (casovyUdajB % 2 == 1)
                    graphics.DrawString(pomB.ToString(), fontCasuPodtrzeny, brushCasu, B.X - 15, B.Y);
                else
                    graphics.DrawString(pomB.ToString(), fontCasu, brushCasu, B.X - 15, B.Y);
            }
            brushCasu.Dispose();
            fontCasuPodtrzeny.Dispose();
            fontCasu.Dispose();
        }
        /// <summary>
        /// Fits the drawing to the panel: width to the panel width, height to the panel height less
        /// 20.
        /// </summary>
        public void Vycentrovat()
        {
            // Runs before the width is overwritten, because `Prepocitatzvetseni` measures from the
            // old width. This keeps the zoom counter equal to the number of 1.1 steps taken.
            pomerZvetseniSirka += Prepocitatzvetseni(panelGrafikon.Width);
            zobrazenaSirka = panelGrafikon.Width;
            zobrazenaVyska = panelGrafikon.Height;
            zobrazenaVyska -= 20;

            panelGrafikon.Invalidate();
        }
        /// <summary>
        /// Counts 1.1 steps from `zobrazenaSirka` to `sirka`, positive when growing and negative
        /// when shrinking. Example: 680 to 900 goes 748, 823, 905 and returns 3. Equal widths
        /// return 0.
        /// </summary>
        private int Prepocitatzvetseni(int sirka)
        {
            int pom = zobrazenaSirka;
            int lokalni = 0;
            if (sirka > zobrazenaSirka) while (pom < sirka)
                {
                    pom = System.Convert.ToInt32(pom * 1.1);
                    lokalni++;
                }
            else
                while (pom > sirka)
                {
                    pom = System.Convert.ToInt32(pom / 1.1);
                    lokalni--;
                }
            return lokalni;
        }
        /// <summary>
        /// Steps back one sheet, never below 1. Overlay mode shows all sheets at once, so no step
        /// is taken there.
        /// </summary>
        public void MinusList()
        {
            if (aktualniList != 1 && prekryvaniListu != true)
            {
                aktualniList--;
                panelGrafikon.Invalidate();
            }
        }
        /// <summary>
        /// Steps forward up to `nejvyzsiList` and reports whether it moved, so a caller can tell it
        /// reached the last sheet.
        /// </summary>
        public bool PlusList()
        {
            if (aktualniList != nejvyzsiList && !prekryvaniListu)
            {
                aktualniList++;
                panelGrafikon.Invalidate();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Prints the visible panel as a bitmap at the page margins. Size and zoom fields are saved
        /// first and restored afterwards.
        /// </summary>
        public void TiskAktualni(PrintPageEventArgs e)
        {
            int tZobVys = zobrazenaVyska;
            int tZobSir = zobrazenaSirka;

            int tPomerZvetseniSirka = pomerZvetseniSirka;

            int newHeight = panelGrafikon.Height;
            int newWidth = panelGrafikon.Width;

            // When the drawing is wider than the panel, 17 px come off the captured height, and
            // likewise off the width when it is taller, so the captured area is reduced
            // accordingly.
            if (zobrazenaSirka > panelGrafikon.Width)
                newHeight = newHeight - 17;
            if (zobrazenaVyska > panelGrafikon.Height)
                newWidth = newWidth - 17;

            Bitmap panelBmp = new Bitmap(newWidth, newHeight);
            // `DrawToBitmap` has the panel paint itself into the bitmap, which runs
            // `panelGrafikon_Paint` with the current scroll offset.
            panelGrafikon.DrawToBitmap(panelBmp, new Rectangle(0, 0, newWidth, newHeight));
            e.Graphics.Clear(Color.White);
            e.Graphics.DrawImage(panelBmp, e.PageSettings.Margins.Left, e.PageSettings.Margins.Top);
            panelBmp.Dispose();

            zobrazenaSirka = tZobSir;
            zobrazenaVyska = tZobVys;

            pomerZvetseniSirka = tPomerZvetseniSirka;
        }

        /// <summary>
        /// Prints hours `odDo[0]` to `odDo[1]` stretched over the printable page area. The screen
        /// size and zoom fields are restored afterwards.
        /// </summary>
        public void TiskOdDoRoztahnout(PrintPageEventArgs e, int[] odDo)
        {
            int tZobVys = zobrazenaVyska;
            int tZobSir = zobrazenaSirka;

            int tPomerZvetseniSirka = pomerZvetseniSirka;
            Size tOffset = new Size(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top);

            // Fewer hours give a higher zoom step and so a finer grid. Example: {6,18} gives 7 +
            // 12 = 19, which shows half-hour lines and labels but not ten-minute lines.
            pomerZvetseniSirka = 7 + (24 - (odDo[1] - odDo[0]));
            // The drawing size is set to the page size minus the margins. The margins then become
            // the drawing offset.
            zobrazenaSirka = e.PageBounds.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
            zobrazenaVyska = e.PageBounds.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom;

            e.Graphics.Clear(Color.White);
            Vykresleni(e.Graphics, tOffset, odDo);

            zobrazenaSirka = tZobSir;
            zobrazenaVyska = tZobVys;

            pomerZvetseniSirka = tPomerZvetseniSirka;
        }
        /// <summary>
        /// Both reads and writes the size and zoom state. If any argument is 0, the current values
        /// are copied out. Otherwise they are applied and the panel is redrawn at once through its
        /// own `Graphics`, without a paint event.
        /// </summary>
        public void NastaveniGrafikonu(ref int sirka, ref int vyska, ref int pomerZvetseni)
        {
            if (sirka == 0 || vyska == 0 || pomerZvetseni == 0)
            {
                sirka = zobrazenaSirka;
                vyska = zobrazenaVyska;
                pomerZvetseni = pomerZvetseniSirka;
            }
            else
            {
                zobrazenaSirka = sirka;
                zobrazenaVyska = vyska;
                pomerZvetseniSirka = pomerZvetseni;

                using (Graphics graphics = panelGrafikon.CreateGraphics())
                {
                    graphics.Clear(Color.White);
                    Vykresleni(graphics, new Size(0, 0));
                }
            }
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelGrafikon;

        /// <summary>
        /// Releases the designer's container. The pens and brushes created by this control are not
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the white, four-side-anchored panel and hooks its paint handler, which is where
        /// all screen drawing starts.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGrafikon = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelGrafikon
            // 
            this.panelGrafikon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrafikon.BackColor = System.Drawing.Color.White;
            this.panelGrafikon.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelGrafikon.Location = new System.Drawing.Point(0, 0);
            this.panelGrafikon.Name = "panelGrafikon";
            this.panelGrafikon.Size = new System.Drawing.Size(680, 372);
            this.panelGrafikon.TabIndex = 6;
            this.panelGrafikon.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGrafikon_Paint);
            // 
            // KomponentaGVD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrafikon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "KomponentaGVD";
            this.Size = new System.Drawing.Size(680, 372);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
