/*
 * Simulates repeated kills in a console loop. Each pass rolls independent drop tables, adds the
 * results to running per-item counts and to a long grand total, then waits for a key and redraws
 * the whole screen. All state is held in local variables of Main: the item counters, kc and
 * finishkc, and the four-slot lootsim array that carries the current kill's text lines to the
 * display. Within a pass the order is fixed: orb roll, weapon roll, misc roll, rare roll, kill
 * count and completion check, key wait, redraw, then reset of the per-kill slots. The screen has a
 * left column for the header, this kill's loot and the high-value items, plus a right column
 * placed at column 50 by cursor position beside a divider at column 49.
 */
using System;
using System.Globalization;
using System.Threading;

namespace PhosanisNightmare_LootSimulator
{
    class Program
    {
        static void Main(string[] args)
        {
            // Printed in both the start banner and the per-kill header, so changing it here
            // updates both.
            string vers = "1.0";
            // The current culture is cloned before it is edited because the culture object the
            // thread already holds may be read-only, and setting a property on it would throw.
            CultureInfo customCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // Only the decimal separator is changed. The "#,##0" format used for every count and
            // value takes its grouping character from this culture's group separator, which is
            // left as the system's own.
            customCulture.NumberFormat.NumberDecimalSeparator = ",";
            Thread.CurrentThread.CurrentCulture = customCulture;
            // The 32 rows match the divider loop at the end of the pass, which draws on rows 0 to
            // 31. The 100 columns leave room for the right-hand column, which starts at column 50.
            Console.SetWindowSize(100, 32);
            Console.WriteLine("Phosani's Nightmare Loot Simulator v{0}\nby jdoe btw / jdoe hehe", vers);
            Console.WriteLine("Reddit: u/jdoe_sample");
            Console.WriteLine("Item Prices are from 03.03.2022");
            // No rolls happen before the first key press. The loop rolls kill 1 and only then
            // blocks on ReadKey, so the first press reveals the first kill.
            Console.WriteLine("[PRESS ANY KEY TO START KILLING]");
            // kc is the kill count. It goes up once per loop pass, after that kill's rolls, so the
            // first key press shows kill 1.
            int kc = 0;
            // Stays 0 until every unique in the completion check has dropped at least once. It is
            // then set to kc exactly once, and that kc is shown as the finishing kill.
            int finishkc = 0;
            // Each drop has a count variable and a matching per-unit value. A drop adds count
            // times value to totalsum, and the redraw multiplies the two again to show each item's
            // share.
            int nmstaff = 0;
            int nmstaffval = 28396738;
            int inqghelm = 0;
            int inqghelmval = 73211777;
            int inqhauberk = 0;
            int inqhauberkval = 102808671;
            int inqplateskirt = 0;
            int inqplateskirtval = 113961654;
            int inqmace = 0;
            int inqmaceval = 338978305;
            int eldritchorb = 0;
            int eldritchorbval = 51227659;
            int harmonisorb = 0;
            int harmonisorbval = 496458292;
            int volatileorb = 0;
            int volatileorbval = 135626362;
            int cosmicrune = 0;
            int cosmicrunevalue = 118;
            int natrune = 0;
            int natruneval = 202;
            int deathrune = 0;
            int deathruneval = 196;
            int bloodrune = 0;
            int bloodruneval = 310;
            int soulrune = 0;
            int soulruneval = 155;
            int cball = 0;
            int cballval = 154;
            int runearrow = 0;
            int runearrowval = 56;
            int mithrore = 0;
            int mithroreval = 115;
            int coalore = 0;
            int coaloreval = 181;
            int goldore = 0;
            int goldoreval = 265;
            int adamore = 0;
            int adamoreval = 1146;
            int magiclogs = 0;
            int magiclogsval = 949;
            int grimyca = 0;
            int grimycaval = 1766;
            int grimyto = 0;
            int grimytoval = 7925;
            int snapdseed = 0;
            int snapdseedval = 84117;
            int uncutemerald = 0;
            int uncutemeraldval = 560;
            int uncutruby = 0;
            int uncutrubyval = 1161;
            int runiteore = 0;
            int runiteoreval = 11189;
            int bass = 0;
            int bassval = 99;
            int shark = 0;
            int sharkval = 957;
            int prayerpot = 0;
            int prayerpotval = 9660;
            int sanfpot = 0;
            int sanfpotval = 21500;
            int sardpot = 0;
            int sardpotval = 4716;
            int zampot = 0;
            int zampotval = 1613;
            // Coins have no separate value field, because the rolled amount is both the count and
            // its value. It is added to totalsum directly.
            int coins = 0;
            // These four counters have no value and never touch totalsum, so they change only
            // their own lines on the screen.
            int clue = 0;
            int tablet = 0;
            int pegg = 0;
            int lilnm = 0;
            // The jar is counted here but is rolled from the rare table further down, not from the
            // misc table.
            int doj = 0;
            int dojvalue = 499532;
            // Kept as long because the sum of many high-value drops quickly passes int's limit. A
            // single mace value is already about 339 million, so a handful of them exceeds
            // int.MaxValue.
            long totalsum = 0;
            // Reset to 0 at the start of each pass and incremented for orb and weapon drops. It is
            // not read anywhere afterwards.
            int loot;
            // Holds one item's count times value at a time during the redraw and is overwritten
            // line by line.
            long valuebuf = 0;
            // One text slot per drop table for the current kill: 0 for the orb, 1 for the weapon,
            // 2 for the misc roll (or the jar), and 3 for the rare roll. An empty slot means that
            // table gave nothing this kill.
            string[] lootsim = new string[4];
            lootsim[0] = "";
            lootsim[1] = "";
            lootsim[2] = "";
            lootsim[3] = "";
            // Counts the blank lines needed to keep the "Current Loot" block four lines tall. It
            // is decremented once per filled slot during the redraw and reset to 4 after each
            // pass.
            int empty = 4;
            while (true)
            {
                loot = 0;
                // A new generator is created on each pass, and every roll of this kill draws from
                // it.
                Random rndm = new Random();
                // Next's upper bound is exclusive, so orb is 1 to 3000. Values 1, 2 and 3 each
                // pick one orb, giving each orb a 1 in 3000 chance. The other 2997 values give no
                // orb.
                int orb = rndm.Next(1, 3001);
                /*
                        orbs
                */
                if (orb == 1)
                {
                    eldritchorb++;
                    totalsum += eldritchorbval;
                    lootsim[0] = "Eldtrich Orb (" + eldritchorbval.ToString("#,##0") + ")";
                    loot++;
                }
                else if (orb == 2)
                {
                    harmonisorb++;
                    totalsum += harmonisorbval;
                    lootsim[0] = "Harmonised Orb (" + harmonisorbval.ToString("#,##0") + ")";
                    loot++;
                }
                else if (orb == 3)
                {
                    volatileorb++;
                    totalsum += volatileorbval;
                    lootsim[0] = "Volatile Orb (" + volatileorbval.ToString("#,##0") + ")";
                    loot++;
                }
                /*
                        weapons
                */
                int weapons = rndm.Next(1, 667001);
                if (weapons >= 1 && weapons <= 667)
                {
                    inqghelm++;
                    totalsum += inqghelmval;
                    // The leading newline puts the weapon on its own line under the orb slot when
                    // the loot block is printed.
                    lootsim[1] = "\nInquisitor's great helm (" + inqghelmval.ToString("#,##0") + ")";
                    loot++;
                }
                else if (weapons >= 668 && weapons <= 1334)
                {
                    inqhauberk++;
                    totalsum += inqhauberkval;
                    lootsim[1] = "\nInquisitor's hauberk (" + inqhauberkval.ToString("#,##0") + ")";
                    loot++;
                }
                else if (weapons >= 1335 && weapons <= 2001)
                {
                    inqplateskirt++;
                    totalsum += inqplateskirtval;
                    lootsim[1] = "\nInquisitor's plateskirt (" + inqplateskirtval.ToString("#,##0") + ")";
                    loot++;
                }
                else if (weapons >= 2002 && weapons <= 3002)
                {
                    nmstaff++;
                    totalsum += nmstaffval;
                    lootsim[1] = "\nNightmare staff (" + nmstaffval.ToString("#,##0") + ")";
                    loot++;
                }
                else if (weapons >= 3003 && weapons <= 3337)
                {
                    inqmace++;
                    totalsum += inqmaceval;
                    lootsim[1] = "\nInquisitor's mace (" + inqmaceval.ToString("#,##0") + ")";
                    loot++;
                }
                /*
                        runes, elemental ores, brews
                */
                int misc = rndm.Next(1, 1010000001);
                if (misc >= 1 && misc <= 40000000)
                {
                    // Next(247, 421) gives 247 to 420 inclusive, because the upper bound is
                    // exclusive. For example, 300 runes at 118 each adds 35,400. Every quantity
                    // range here is small enough that the int product cannot overflow before it is
                    // added to the long total.
                    int cos = rndm.Next(247, 421);
                    cosmicrune += cos;
                    totalsum += (cos * cosmicrunevalue);
                    // A later misc band can never replace this text in the same kill, because only
                    // one band matches. Only a jar from the rare roll writes this slot again.
                    lootsim[2] = cos.ToString() + " x Cosmic rune (" + (cos * cosmicrunevalue).ToString("#,##0") + ")";
                }
                if (misc >= 40000001 && misc <= 80000000)
                {
                    int nat = rndm.Next(165, 306);
                    natrune += nat;
                    totalsum += (nat * natruneval);
                    lootsim[2] = nat.ToString() + " x Nature rune (" + (nat * natruneval).ToString("#,##0") + ")";
                }
                if (misc >= 80000001 && misc <= 120000000)
                {
                    int dea = rndm.Next(165, 306);
                    deathrune += dea;
                    totalsum += (dea * deathruneval);
                    lootsim[2] = dea.ToString() + " x Death rune (" + (dea * deathruneval).ToString("#,##0") + ")";
                }
                if (misc >= 120000001 && misc <= 160000000)
                {
                    int blo = rndm.Next(343, 766);
                    bloodrune += blo;
                    totalsum += (blo * bloodruneval);
                    lootsim[2] = blo.ToString() + " x Blood rune (" + (blo * bloodruneval).ToString("#,##0") + ")";
                }
                if (misc >= 160000001 && misc <= 200000000)
                {
                    int sr = rndm.Next(110, 229);
                    soulrune += sr;
                    totalsum += (sr * soulruneval);
                    lootsim[2] = sr.ToString() + " x Soul rune (" + (sr * soulruneval).ToString("#,##0") + ")";
                }
                if (misc >= 200000001 && misc <= 240000000)
                {
                    int cb = rndm.Next(137, 383);
                    cball += cb;
                    totalsum += (cb * cballval);
                    lootsim[2] = cb.ToString() + " x Cannonball (" + (cb * cballval).ToString("#,##0") + ")";
                }
                // This band is 30 million values wide, narrower than the 40 million rune bands
                // above it.
                if (misc >= 240000001 && misc <= 270000000)
                {
                    int ra = rndm.Next(412, 958);
                    runearrow += ra;
                    totalsum += (ra * runearrowval);
                    lootsim[2] = ra.ToString() + " x Rune arrow (" + (ra * runearrowval).ToString("#,##0") + ")";
                }
                if (misc >= 270000001 && misc <= 320000000)
                {
                    int mi = rndm.Next(165, 306);
                    mithrore += mi;
                    totalsum += (mi * mithroreval);
                    lootsim[2] = mi.ToString() + " x Mithril ore (" + (mi * mithroreval).ToString("#,##0") + ")";
                }
                if (misc >= 320000001 && misc <= 360000000)
                {
                    int co = rndm.Next(220, 449);
                    coalore += co;
                    totalsum += (co * coaloreval);
                    lootsim[2] = co.ToString() + " x Coal (" + (co * coaloreval).ToString("#,##0") + ")";
                }
                if (misc >= 360000001 && misc <= 400000000)
                {
                    int goo = rndm.Next(165, 306);
                    goldore += goo;
                    totalsum += (goo * goldoreval);
                    lootsim[2] = goo.ToString() + " x Gold ore (" + (goo * goldoreval).ToString("#,##0") + ")";
                }
                if (misc >= 400000001 && misc <= 440000000)
                {
                    // The adamantite and magic log bands both roll 40 to 95 units.
                    int ado = rndm.Next(40, 96);
                    adamore += ado;
                    totalsum += (ado * adamoreval);
                    lootsim[2] = ado.ToString() + " x Adamantite ore (" + (ado * adamoreval).ToString("#,##0") + ")";
                }
                if (misc >= 440000001 && misc <= 480000000)
                {
                    int mag = rndm.Next(40, 96);
                    magiclogs += mag;
                    totalsum += (mag * magiclogsval);
                    lootsim[2] = mag.ToString() + " x Magic logs (" + (mag * magiclogsval).ToString("#,##0") + ")";
                }
                if (misc >= 480000001 && misc <= 520000000)
                {
                    int gca = rndm.Next(13, 27);
                    grimyca += gca;
                    totalsum += (gca * grimycaval);
                    lootsim[2] = gca.ToString() + " x Grimy cadantine (" + (gca * grimycaval).ToString("#,##0") + ")";
                }
                if (misc >= 520000001 && misc <= 560000000)
                {
                    int gto = rndm.Next(13, 27);
                    grimyto += gto;
                    totalsum += (gto * grimytoval);
                    lootsim[2] = gto.ToString() + " x Grimy torstol (" + (gto * grimytoval).ToString("#,##0") + ")";
                }
                if (misc >= 560000001 && misc <= 590000000)
                {
                    // 5 to 10 seeds. The largest product, 10 times 84117 or 841,170, still fits
                    // easily in int.
                    int snap = rndm.Next(5, 11);
                    snapdseed += snap;
                    totalsum += (snap * snapdseedval);
                    lootsim[2] = snap.ToString() + " x Snapdragon seed (" + (snap * snapdseedval).ToString("#,##0") + ")";
                }
                if (misc >= 590000001 && misc <= 620000000)
                {
                    int ue = rndm.Next(33, 76);
                    uncutemerald += ue;
                    totalsum += (ue * uncutemeraldval);
                    lootsim[2] = ue.ToString() + " x Uncut emerald (" + (ue * uncutemeraldval).ToString("#,##0") + ")";
                }
                if (misc >= 620000001 && misc <= 650000000)
                {
                    int ur = rndm.Next(27, 61);
                    uncutruby += ur;
                    totalsum += (ur * uncutrubyval);
                    lootsim[2] = ur.ToString() + " x Uncut ruby (" + (ur * uncutrubyval).ToString("#,##0") + ")";
                }
                // At 20 million values, runite ore shares the smallest misc band with coins, about
                // 1.98% each.
                if (misc >= 650000001 && misc <= 670000000)
                {
                    int ru = rndm.Next(11, 27);
                    runiteore += ru;
                    totalsum += (ru * runiteoreval);
                    lootsim[2] = ru.ToString() + " x Runite ore (" + (ru * runiteoreval).ToString("#,##0") + ")";
                }
                if (misc >= 670000001 && misc <= 730000000)
                {
                    int ba = rndm.Next(16, 30);
                    bass += ba;
                    totalsum += (ba * bassval);
                    lootsim[2] = ba.ToString() + " x Bass (" + (ba * bassval).ToString("#,##0") + ")";
                }
                if (misc >= 730000001 && misc <= 790000000)
                {
                    int sha = rndm.Next(13, 27);
                    shark += sha;
                    totalsum += (sha * sharkval);
                    lootsim[2] = sha.ToString() + " x Shark (" + (sha * sharkval).ToString("#,##0") + ")";
                }
                if (misc >= 790000001 && misc <= 840000000)
                {
                    int pr = rndm.Next(8, 16);
                    prayerpot += pr;
                    totalsum += (pr * prayerpotval);
                    lootsim[2] = pr.ToString() + " x Prayer potion(3) (" + (pr * prayerpotval).ToString("#,##0") + ")";
                }
                if (misc >= 840000001 && misc <= 890000000)
                {
                    int sa = rndm.Next(6, 13);
                    sanfpot += sa;
                    totalsum += (sa * sanfpotval);
                    lootsim[2] = sa.ToString() + " x Sanfew serum(3) (" + (sa * sanfpotval).ToString("#,##0") + ")";
                }
                if (misc >= 890000001 && misc <= 940000000)
                {
                    int sar = rndm.Next(8, 16);
                    sardpot += sar;
                    totalsum += (sar * sardpotval);
                    lootsim[2] = sar.ToString() + " x Saradomin brew(3) (" + (sar * sardpotval).ToString("#,##0") + ")";
                }
                if (misc >= 940000001 && misc <= 990000000)
                {
                    // The lower bound is 1, so this brew can drop as few as 1 and as many as 15.
                    int zam = rndm.Next(1, 16);
                    zampot += zam;
                    totalsum += (zam * zampotval);
                    lootsim[2] = zam.ToString() + " x Zamorak brew(3) (" + (zam * zampotval).ToString("#,##0") + ")";
                }
                if (misc >= 990000001 && misc <= 1010000000)
                {
                    // 41417 to 72659 coins. The amount is added to totalsum as is, and the slot
                    // text shows only the count, with no separate value in brackets.
                    int coi = rndm.Next(41417, 72660);
                    coins += coi;
                    totalsum += coi;
                    lootsim[2] = coi.ToString() + " x Coins";
                }
                // Declared outside the loop because the checks after the loop use whichever value
                // the loop last rolled.
                int misc2;
                // Re-rolls the rare table only when a tablet is rolled after one has already been
                // taken. A clue roll, a first tablet, or any other value breaks out at once. Once
                // the tablet is held, its 1000 values effectively lead to a fresh roll instead of
                // a result.
                while (true)
                {
                    misc2 = rndm.Next(1, 100001);
                    // The 2857 clue values out of 100000 give about 1 in 35. The clue increments
                    // only its counter and adds nothing to totalsum.
                    if (misc2 >= 1 && misc2 <= 2857)
                    {
                        clue++;
                        lootsim[3] = "Clue scroll (elite)";
                    }
                    // When misc2 is in the clue band, this test is false and the else branch
                    // breaks, so a clue never causes a re-roll.
                    if (misc2 >= 2858 && misc2 <= 3857)
                    {
                        // The tablet is limited to one per run. The first hit takes it and exits.
                        // Later hits skip this body and fall through without a break, so the loop
                        // rolls misc2 again.
                        if (tablet == 0)
                        {
                            tablet++;
                            lootsim[3] = "Slepey tablet";
                            break;
                        }
                    }
                    else break;
                }
                // These checks run after the loop on the final misc2, which can never be a clue or
                // tablet value here that would overlap them. The egg band is 500 values, or 1 in
                // 200.
                if (misc2 >= 3858 && misc2 <= 4357)
                {
                    pegg++;
                    lootsim[3] = "Parasitic egg";
                }
                // The 71 values from 4358 to 4428 give about 1 in 1408.
                if (misc2 >= 4358 && misc2 <= 4428)
                {
                    lilnm++;
                    lootsim[3] = "Little nightmare";
                }
                // The 25 values give 1 in 4000. Its text goes into slot 2, the misc slot, so when
                // it hits it replaces that kill's misc line on the screen, while the misc item's
                // count and value are still kept.
                if (misc2 >= 4429 && misc2 <= 4453)
                {
                    doj++;
                    totalsum += dojvalue;
                    lootsim[2] = "Jar of drams (" + dojvalue.ToString("#,##0") + ")";
                }
                // Incremented only after all of this kill's rolls, so the completion check below
                // sees the state after this kill.
                kc++;
                // Requires at least one of each of the five weapons, three orbs, the jar, the
                // tablet, the egg and the pet. The clue is not included. The finishkc == 0 test
                // keeps the first kill that completes the set, even though every later kill also
                // passes the other checks.
                if (lilnm > 0 && inqmace > 0 && inqghelm > 0 && inqhauberk > 0 && inqplateskirt > 0 && nmstaff > 0 && volatileorb > 0 && harmonisorb > 0 && eldritchorb > 0 && doj > 0 && tablet > 0 && pegg > 0 && finishkc == 0)
                {
                    finishkc = kc;
                }
                // Blocks until a key is pressed. The rolls above are already applied, so the
                // screen drawn next shows the kill just made.
                Console.ReadKey();
                Console.Clear();
                // row is the right-hand column's next row. It starts at 0 because that column is
                // drawn from the top of the screen, next to the header.
                int row = 0;
                // Console.Clear removes everything, so the header is printed again on every pass
                // before the stats.
                Console.WriteLine("Phosani's Nightmare Loot Simulator v{0}\nby jdoe btw / jdoe hehe", vers);
                Console.WriteLine("Reddit: u/jdoe_sample");
                Console.WriteLine("Item Prices are from 03.03.2022");
                Console.WriteLine("[PRESS ANY KEY TO KEEP KILLING]");
                Console.WriteLine("-------------------------------------------------");
                Console.WriteLine("KC:                      {0}", kc);
                Console.Write("FINISHED ON KC:    ");
                // finishkc is 0 until the set is complete and a positive kill number afterwards,
                // so these two branches cover every value it can take.
                if (finishkc == 0)
                {
                    Console.Write("      [NOT FINISHED]\n");
                }
                else if (finishkc > 0)
                {
                    Console.Write("      " + finishkc.ToString() + "\n");
                }
                Console.WriteLine("-------------------------------------------------");
                Console.WriteLine("Current Loot:");
                // Prints only the slots that this kill filled, in table order, and uses each
                // printed slot to reduce the padding count.
                for (int o = 0; o < 4; o++)
                {
                    if (!String.IsNullOrEmpty(lootsim[o]))
                    {
                        Console.WriteLine(lootsim[o]);
                        empty--;
                    }
                }
                // Pads the loot block back up to four lines. For example, a kill with only a misc
                // drop prints one line and then three blank ones, so the totals below stay on the
                // same rows.
                for (int o = 0; o < empty; o++)
                {
                    Console.WriteLine("");
                }
                Console.WriteLine("-------------------------------------------------");
                // This total includes the misc amounts, coins, orbs, weapons and jars. Clues,
                // tablets, eggs and pets add nothing to it.
                Console.WriteLine("Total Loot:              {0}", totalsum.ToString("#,##0"));
                Console.WriteLine("-------------------------------------------------");
                // The cast to long keeps large counts of high-value items from overflowing int.
                valuebuf = (long)nmstaff * nmstaffval; // Weapons
                Console.WriteLine("Nightmare staff:         {0} ({1})", nmstaff.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)inqghelm * inqghelmval;
                Console.WriteLine("Inquisitor's great helm: {0} ({1})", inqghelm.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)inqhauberk * inqhauberkval;
                Console.WriteLine("Inquisitor's hauberk:    {0} ({1})", inqhauberk.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)inqplateskirt * inqplateskirtval;
                Console.WriteLine("Inquisitor's plateskirt: {0} ({1})", inqplateskirt.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)inqmace * inqmaceval;
                Console.WriteLine("Inquisitor's mace:       {0} ({1})", inqmace.ToString("#,##0"), valuebuf.ToString("#,##0"));
                // The blank lines split the left column into a weapon group and an orb group.
                Console.WriteLine("");
                valuebuf = (long)eldritchorb * eldritchorbval; // Orbs
                Console.WriteLine("Eldritch orb:            {0} ({1})", eldritchorb.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)harmonisorb * harmonisorbval;
                Console.WriteLine("Harmonised orb:          {0} ({1})", harmonisorb.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)volatileorb * volatileorbval;
                Console.WriteLine("Volatile orb:            {0} ({1})", volatileorb.ToString("#,##0"), valuebuf.ToString("#,##0"));
                Console.WriteLine("");
                // The right column is placed with explicit cursor positions at column 50, one row
                // per row++. Blank rows also use row++ so that the groups stay aligned.
                valuebuf = (long)cosmicrune * cosmicrunevalue; // Runes, other elemental ores, brews
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Cosmic rune:             {0} ({1})", cosmicrune.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)natrune * natruneval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Nature rune:             {0} ({1})", natrune.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)deathrune * deathruneval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Death rune:              {0} ({1})", deathrune.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)bloodrune * bloodruneval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Blood rune:              {0} ({1})", bloodrune.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)soulrune * soulruneval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Soul rune:               {0} ({1})", soulrune.ToString("#,##0"), valuebuf.ToString("#,##0"));
                // valuebuf is computed before the blank row below and is used after it. Putting
                // anything that sets valuebuf between these lines would print the wrong value for
                // cannonballs.
                valuebuf = (long)cball * cballval;
                Console.SetCursorPosition(50, row++);
                // Blank rows still take a row++ so the right column moves down by one line, the
                // same way an item would.
                Console.WriteLine("");
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Cannonball:              {0} ({1})", cball.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)runearrow * runearrowval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Rune arrow:              {0} ({1})", runearrow.ToString("#,##0"), valuebuf.ToString("#,##0"));
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("");
                valuebuf = (long)mithrore * mithroreval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Mithril ore:             {0} ({1})", mithrore.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)coalore * coaloreval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Coal:                    {0} ({1})", coalore.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)goldore * goldoreval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Gold ore:                {0} ({1})", goldore.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)adamore * adamoreval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Adamantite ore:          {0} ({1})", adamore.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)magiclogs * magiclogsval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Magic logs:              {0} ({1})", magiclogs.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)grimyca * grimycaval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Grimy cadantine:         {0} ({1})", grimyca.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)grimyto * grimytoval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Grimy torstol:           {0} ({1})", grimyto.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)snapdseed * snapdseedval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Snapdragon seed:         {0} ({1})", snapdseed.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)uncutemerald * uncutemeraldval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Uncut emerald:           {0} ({1})", uncutemerald.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)uncutruby * uncutrubyval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Uncut ruby:              {0} ({1})", uncutruby.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)runiteore * runiteoreval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Runite ore:              {0} ({1})", runiteore.ToString("#,##0"), valuebuf.ToString("#,##0"));
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("");
                valuebuf = (long)bass * bassval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Bass:                    {0} ({1})", bass.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)shark * sharkval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Shark:                   {0} ({1})", shark.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)prayerpot * prayerpotval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Prayer potion(3):        {0} ({1})", prayerpot.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)sanfpot * sanfpotval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Sanfew serum(3):         {0} ({1})", sanfpot.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)sardpot * sardpotval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Saradomin brew(3):       {0} ({1})", sardpot.ToString("#,##0"), valuebuf.ToString("#,##0"));
                valuebuf = (long)zampot * zampotval;
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("Zamorak brew(3):         {0} ({1})", zampot.ToString("#,##0"), valuebuf.ToString("#,##0"));
                Console.SetCursorPosition(50, row++);
                Console.WriteLine("");
                Console.SetCursorPosition(50, row++);
                // No bracketed value is shown because the coin count is already its value.
                Console.WriteLine("Coins:                   {0}", coins.ToString("#,##0"));
                // The rare-drop block is pinned at row 27, below the right column's last row,
                // instead of following the left column's current position, which depends on how
                // many lines came before it.
                Console.SetCursorPosition(0, 27);
                // Only counts are printed for these four, since they have no value fields.
                Console.WriteLine("Clue scroll (elite):     {0}", clue);
                Console.WriteLine("Slepey tablet:           {0}", tablet);
                Console.WriteLine("Parasitic egg:           {0}", pegg);
                Console.WriteLine("Little nightmare:        {0}", lilnm);
                // doj is widened to long before it is multiplied.
                valuebuf = (long)doj * dojvalue;
                Console.WriteLine("Jar of dreams:           {0} ({1})", doj.ToString("#,##0"), valuebuf.ToString("#,##0"));
                // Clears the per-kill text so that a table with no drop on the next kill shows
                // nothing instead of the previous kill's line.
                lootsim[0] = "";
                lootsim[1] = "";
                lootsim[2] = "";
                lootsim[3] = "";
                // Resets the padding count, which the print loop has just reduced, so the next
                // redraw starts from four again.
                empty = 4;
                // Draws the divider at column 49 on all 32 rows, just left of the right column
                // that starts at 50.
                for (int k = 0; k < 32; k++)
                {
                    Console.SetCursorPosition(49, k);
                    Console.Write("|");
                }
                // Moves the cursor home so that the character ReadKey echoes on the next pass
                // lands top-left, where the following Clear removes it.
                Console.SetCursorPosition(0, 0);
            }
        }
    }
}
