/*
 * Computes, for one day of a timesheet, overtime, lateness, absence and normal hours from the
 * day's entry and exit punches, and holds the print and company-lookup handlers. Concatenar runs
 * first for each date: it sets TemFeriado and loads the day's schedule into shared form fields
 * (HCarga, HHorario*, tolerances, HCompensado, HAlmoçoLivre). The calculators take no date of
 * their own, so they read that state. ObterValorCorrespondente supplies the punch cells and marks
 * edited punches with "*". Each calculator returns "hh:mm" text or null and adds what it returns
 * to a running SomaTotal* field, so calling one twice for a day counts that day twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        /// <summary>
        /// Returns the day's overtime as "hh:mm" text or null, adding each returned amount to
        /// SomaTotalExtras. Null punches become empty strings, and a day without both Ent1 and Sai1
        /// yields no overtime. The rule depends on the flags: a holiday counts all worked time, a
        /// compensated schedule compares worked time with the day's load, and fixed and free-lunch
        /// schedules compare each punch with its scheduled time.
        /// </summary>
        object CalculoHoraExtra(object oEnt1, object oSai1, object oEnt2, object oSai2)
        {
            string Ent1 = oEnt1 == null ? "" : oEnt1.ToString();
            string Sai1 = oSai1 == null ? "" : oSai1.ToString();
            string Ent2 = oEnt2 == null ? "" : oEnt2.ToString();
            string Sai2 = oSai2 == null ? "" : oSai2.ToString();

            if (Ent1 == "" || Sai1 == "")
                return null;

            //Carga = Saída - Entrada
            DateTime dtEnt1 = new DateTime();
            DateTime dtSai1 = new DateTime();
            DateTime dtEnt2 = new DateTime();
            DateTime dtSai2 = new DateTime();
            TimeSpan Carga1 = new TimeSpan();
            TimeSpan Carga2 = new TimeSpan();
            TimeSpan HCargaTotal;
            // An empty or unparseable HCarga counts as a zero load, so in the compensated branch
            // all worked time becomes overtime.
            if (!TimeSpan.TryParse(HCarga, out HCargaTotal))
                HCargaTotal = TimeSpan.Zero;
            TimeSpan ToleranciaExtra = TimeSpan.Zero;
            TimeSpan HoraExtra = TimeSpan.Zero;
            // On a holiday every worked minute is overtime, with no tolerance applied. Example:
            // 08:00–12:00 plus 13:00–17:00 returns "08:00".
            if (TemFeriado)
            {
                if (Ent1 != "" && Sai1 != "")
                {
                    dtEnt1 = Convert.ToDateTime(Ent1);
                    dtSai1 = Convert.ToDateTime(Sai1);
                    // An exit earlier than its entry is taken to be past midnight. For example,
                    // 22:00 to 02:00 becomes 02:00 on the next day, giving 04:00.
                    if (dtEnt1 > dtSai1)
                    {
                        dtSai1 = dtSai1.AddDays(1);
                    }
                }
                // If the second pair is incomplete, both DateTimes keep their default value and
                // Carga2 comes out as zero.
                if (Ent2 != "" && Sai2 != "")
                {
                    dtEnt2 = Convert.ToDateTime(Ent2);
                    dtSai2 = Convert.ToDateTime(Sai2);
                    if (dtEnt2 > dtSai2)
                    {
                        dtSai2 = dtSai2.AddDays(1);
                    }
                }
                Carga1 = dtSai1 - dtEnt1;
                Carga2 = dtSai2 - dtEnt2;
                HoraExtra = Carga1 + Carga2;
                SomaTotalExtras = SomaTotalExtras + HoraExtra;
                return HoraExtra.ToString(@"hh\:mm");
            }
            else
            {
                // Compensated schedule: overtime is total worked time minus the load. Example:
                // 08:00–12:00 and 13:00–18:00 is 09:00; with a load of 08:00 that gives 01:00,
                // before the tolerance check at the end.
                if (HCompensado)
                {
                    if (Ent1 != "" && Sai1 != "")
                    {
                        dtEnt1 = Convert.ToDateTime(Ent1);
                        dtSai1 = Convert.ToDateTime(Sai1);
                        if (dtEnt1 > dtSai1)
                        {
                            dtSai1 = dtSai1.AddDays(1);
                        }
                    }
                    if (Ent2 != "" && Sai2 != "")
                    {
                        dtEnt2 = Convert.ToDateTime(Ent2);
                        dtSai2 = Convert.ToDateTime(Sai2);
                        if (dtEnt2 > dtSai2)
                        {
                            dtSai2 = dtSai2.AddDays(1);
                        }
                    }
                    Carga1 = dtSai1 - dtEnt1;
                    Carga2 = dtSai2 - dtEnt2;
                    HoraExtra = Carga1 + Carga2 - HCargaTotal;
                }
                else if (!HCompensado && !HAlmoçoLivre)
                {
                    // Fixed schedule: each punch that has a scheduled time is compared with it.
                    // Only a difference strictly greater than HToleranciaExtra minutes counts, and
                    // then the whole difference is added, not just the part above the tolerance.
                    // Example: scheduled 08:00, Ent1 07:40, tolerance 10: 20 > 10, so 00:20 is
                    // added; at 07:52 nothing is added. HToleranciaExtra must be a whole number
                    // for int.Parse.
                    if (Ent1 != "" && HHorarioEnt1 != "")
                    {
                        // Converter ToleranciaExtra para TimeSpan
                        TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaExtra));

                        // Converter as strings em TimeSpan
                        TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt1);
                        TimeSpan Ent1Time2 = TimeSpan.Parse(Ent1);

                        // Calcular a diferença de tempo
                        TimeSpan diffTime = Ent1Time1 - Ent1Time2;

                        // Verificar se a diferença de tempo é maior que a tolerância
                        if (diffTime > toleranciaExtraTimeSpan)
                        {
                            // Se for maior, adicionar a diferença de tempo ao HoraExtra
                            ToleranciaExtra += diffTime;
                        }
                    }

                    // For exits the subtraction is reversed, so leaving late counts. Example:
                    // scheduled 12:00, Sai1 12:30 adds 00:30 when the tolerance is 10.
                    if (Sai1 != "" && HHorarioSai1 != "")
                    {
                        // Converter ToleranciaExtra para TimeSpan
                        TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaExtra));

                        // Converter as strings em TimeSpan
                        TimeSpan HHorarioTime1 = TimeSpan.Parse(HHorarioSai1);
                        TimeSpan SaidaTime = TimeSpan.Parse(Sai1);

                        // Calcular a diferença de tempo
                        TimeSpan diffTime = SaidaTime - HHorarioTime1;

                        // Verificar se a diferença de tempo é maior que a tolerância
                        if (diffTime > toleranciaExtraTimeSpan)
                        {
                            // Se for maior, adicionar a diferença de tempo ao HoraExtra
                            ToleranciaExtra += diffTime;
                        }
                    }

                    // Same rule as the first entry, applied to the afternoon entry.
                    if (Ent2 != "" && HHorarioEnt2 != "")
                    {
                        // Converter ToleranciaExtra para TimeSpan
                        TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaExtra));

                        // Converter as strings em TimeSpan
                        TimeSpan Ent2Time1 = TimeSpan.Parse(HHorarioEnt2);
                        TimeSpan Ent2Time2 = TimeSpan.Parse(Ent2);

                        // Calcular a diferença de tempo
                        TimeSpan diffTime = Ent2Time1 - Ent2Time2;

                        // Verificar se a diferença de tempo é maior que a tolerância
                        if (diffTime > toleranciaExtraTimeSpan)
                        {
                            // Se for maior, adicionar a diferença de tempo ao HoraExtra
                            ToleranciaExtra += diffTime;
                        }
                    }

                    // Same rule as the first exit, applied to the final exit.
                    if (Sai2 != "" && HHorarioSai2 != "")
                    {
                        // Converter ToleranciaExtra para TimeSpan
                        TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaExtra));

                        // Converter as strings em TimeSpan
                        TimeSpan HHorarioTime1 = TimeSpan.Parse(HHorarioSai2);
                        TimeSpan Sai2Time = TimeSpan.Parse(Sai2);

                        // Calcular a diferença de tempo
                        TimeSpan diffTime = Sai2Time - HHorarioTime1;

                        // Verificar se a diferença de tempo é maior que a tolerância
                        if (diffTime > toleranciaExtraTimeSpan)
                        {
                            // Se for maior, adicionar a diferença de tempo ao HoraExtra
                            ToleranciaExtra += diffTime;
                        }
                    }
                    // A shift with no scheduled times has all its worked time counted as overtime,
                    // and this assignment replaces whatever the tolerance checks added. A shift
                    // with scheduled times keeps default DateTimes here, so its Carga is zero.
                    // Example: afternoon unscheduled, Ent2 14:00 and Sai2 16:00, morning
                    // scheduled: ToleranciaExtra becomes 00:00 + 02:00 = 02:00.
                    if ((HHorarioEnt1 == "" && HHorarioSai1 == "") || (HHorarioEnt2 == "" && HHorarioSai2 == ""))
                    { 
                        if (Ent1 != "" && Sai1 != "" && HHorarioEnt1 == "" && HHorarioSai1 == "")
                        {
                            dtEnt1 = Convert.ToDateTime(Ent1);
                            dtSai1 = Convert.ToDateTime(Sai1);
                            if (dtEnt1 > dtSai1)
                            {
                                dtSai1 = dtSai1.AddDays(1);
                            }
                        }
                        if (Ent2 != "" && Sai2 != "" && HHorarioEnt2 == "" && HHorarioSai2 == "")
                        {
                            dtEnt2 = Convert.ToDateTime(Ent2);
                            dtSai2 = Convert.ToDateTime(Sai2);
                            if (dtEnt2 > dtSai2)
                            {
                                dtSai2 = dtSai2.AddDays(1);
                            }
                        }
                        Carga1 = dtSai1 - dtEnt1;
                        Carga2 = dtSai2 - dtEnt2;
                        ToleranciaExtra = Carga1 + Carga2;
                    }
                    HoraExtra = ToleranciaExtra;
                    // Sai1 is always non-empty at this point because of the early return. A
                    // positive amount is added to SomaTotalExtras and returned here.
                    if (HoraExtra > TimeSpan.Zero && HoraExtra != -HoraExtra)
                    {
                        if (Sai1 != "")
                        {
                            SomaTotalExtras += ToleranciaExtra;
                            if (SomaTotalExtras > TimeSpan.Zero)
                                return ToleranciaExtra.ToString(@"hh\:mm");
                        }
                    }
                }
                else if (HAlmoçoLivre)
                {
                    // Free-lunch schedule with the day's first entry and final exit both punched
                    // and scheduled. In this branch the threshold is HToleranciaAtraso, not
                    // HToleranciaExtra. Arriving early and leaving late at the end of the day
                    // count as in the fixed branch, and the lunch break may be of any placement.
                    if (Ent1 != "" && HHorarioEnt1 != "" && Sai2 != "" && HHorarioSai2 != "")
                    {
                        // Converter ToleranciaAtraso para TimeSpan
                        TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));

                        // Converter as strings em TimeSpan
                        TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt1);
                        TimeSpan Ent1Time2 = TimeSpan.Parse(Ent1);

                        // Calcular a diferença de tempo
                        TimeSpan diffTime1 = Ent1Time1 - Ent1Time2;

                        // Verificar se a diferença de tempo é maior que a tolerância
                        if (diffTime1 > toleranciaExtraTimeSpan)
                        {
                            ToleranciaExtra += diffTime1;
                        }

                        Ent1Time1 = TimeSpan.Parse(HHorarioSai2);
                        Ent1Time2 = TimeSpan.Parse(Sai2);

                        diffTime1 = Ent1Time2 - Ent1Time1;

                        if (diffTime1 > toleranciaExtraTimeSpan)
                        {
                            ToleranciaExtra += diffTime1;
                        }

                        // A lunch shorter than scheduled counts as overtime. Example: scheduled
                        // 12:00–13:00, punched 12:00–12:30: 01:00 − 00:30 = 00:30 > 10, so 00:30
                        // is added. This step needs HHorarioSai1 and HHorarioEnt2 to hold
                        // parseable times.
                        if (Sai1 != "" && Ent2 != "")
                        {
                            diffTime1 = TimeSpan.Parse(Ent2) - TimeSpan.Parse(Sai1);
                            TimeSpan Ent1Time2Almoco = TimeSpan.Parse(HHorarioSai1);
                            TimeSpan Sai2TimeAlmoco = TimeSpan.Parse(HHorarioEnt2);
                            diffTime1 = (Sai2TimeAlmoco - Ent1Time2Almoco) - diffTime1;

                            if (diffTime1 > toleranciaExtraTimeSpan)
                            {
                                ToleranciaExtra += diffTime1;
                            }
                        }
                    }
                    else if (Ent1 != "" && HHorarioEnt1 != "" && Sai1 != "" && HHorarioSai1 != "" && Ent2 == "" && Sai2 == "")
                    {
                        // Morning-only day: both afternoon punches are empty, so only early entry
                        // and late Sai1 are compared with the schedule.
                        if (Ent1 != "" && HHorarioEnt1 != "")
                        {
                            // Converter ToleranciaAtraso para TimeSpan
                            TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));

                            // Converter as strings em TimeSpan
                            TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt1);
                            TimeSpan Ent1Time2 = TimeSpan.Parse(Ent1);

                            // Calcular a diferença de tempo: arriving early is overtime.
                            TimeSpan diffTime1 = Ent1Time1 - Ent1Time2;

                            // Verificar se a diferença de tempo é maior que a tolerância
                            if (diffTime1 > toleranciaExtraTimeSpan)
                            {
                                ToleranciaExtra += diffTime1;
                            }
                        }

                        if (Sai1 != "" && HHorarioSai1 != "")
                        {
                            // Converter ToleranciaAtraso para TimeSpan
                            TimeSpan toleranciaExtraTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));

                            // Converter as strings em TimeSpan
                            TimeSpan HHorarioTime1 = TimeSpan.Parse(HHorarioSai1);
                            TimeSpan SaidaTime = TimeSpan.Parse(Sai1);

                            // Calcular a diferença de tempo: leaving late is overtime.
                            TimeSpan diffTime = SaidaTime - HHorarioTime1;

                            // Verificar se a diferença de tempo é maior que a tolerância
                            if (diffTime > toleranciaExtraTimeSpan)
                            {
                                // Se for maior, adicionar a diferença de tempo ao HoraExtra
                                ToleranciaExtra += diffTime;
                            }

                        }
                    }
                    // A scheduled afternoon that was not punched is missed time, which
                    // CalculoHoraAtraso counts; it adds no overtime.
                HoraExtra = ToleranciaExtra;
                }
                
                // Shared final check for the compensated, fixed and free-lunch branches;
                // ToleranciaAtraso10min must be a whole number of minutes. On a compensated day a
                // surplus up to that tolerance is dropped. Example: with a tolerance of 10, a
                // surplus of 00:08 returns null, and 00:15 returns "00:15" and is added to
                // SomaTotalExtras. On other schedules any positive amount is returned.
                TimeSpan tAtraso = TimeSpan.FromMinutes(int.Parse(ToleranciaAtraso10min));
                if (HoraExtra != -HCargaTotal && HoraExtra > TimeSpan.Zero)
                {
                    if (HCompensado && HoraExtra <= tAtraso)
                    {
                        return null;
                    }
                    else
                    {
                        SomaTotalExtras = SomaTotalExtras + HoraExtra;
                        return HoraExtra.ToString(@"hh\:mm");
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the day's lateness or shortfall as "hh:mm" text or null, adding each returned
        /// amount to SomaTotalAtrasos; holidays never have lateness. Punch pairs are built as
        /// DateTimes with the same past-midnight wrap as in CalculoHoraExtra.
        /// </summary>
        object CalculoHoraAtraso(object oEnt1, object oSai1, object oEnt2, object oSai2)
        {
            if (TemFeriado)
                return null;

            string Ent1 = oEnt1 == null ? "" : oEnt1.ToString();
            string Sai1 = oSai1 == null ? "" : oSai1.ToString();
            string Ent2 = oEnt2 == null ? "" : oEnt2.ToString();
            string Sai2 = oSai2 == null ? "" : oSai2.ToString();


            //Carga = Saída - Entrada
            DateTime dtEnt1 = new DateTime();
            DateTime dtSai1 = new DateTime();
            DateTime dtEnt2 = new DateTime();
            DateTime dtSai2 = new DateTime();
            TimeSpan Carga1 = new TimeSpan();
            TimeSpan Carga2 = new TimeSpan();

            if (Ent1 != "" && Sai1 != "")
            {
                dtEnt1 = Convert.ToDateTime(Ent1);
                dtSai1 = Convert.ToDateTime(Sai1);
                if (dtEnt1 > dtSai1)
                {
                    dtSai1 = dtSai1.AddDays(1);
                }
            }
            if (Ent2 != "" && Sai2 != "")
            {
                dtEnt2 = Convert.ToDateTime(Ent2);
                dtSai2 = Convert.ToDateTime(Sai2);
                if (dtEnt2 > dtSai2)
                {
                    dtSai2 = dtSai2.AddDays(1);
                }
            }
            // The value from CalculoHoraAjuste must parse as a TimeSpan. Every branch uses it to
            // reduce the lateness it reports.
            TimeSpan HAjuste = TimeSpan.Parse(CalculoHoraAjuste());
            TimeSpan Atraso = TimeSpan.Zero;
            // Compensated schedule: balance = worked time − load + adjustment. A shortfall counts
            // only when the balance is below −ToleranciaAtraso10min. Example: worked 07:30, load
            // 08:00, no adjustment, tolerance 10: −00:30 < −00:10, so 00:30 is added to the total.
            // A balance of −00:05 returns null.
            if (HCompensado)
            {
                Carga1 = dtSai1 - dtEnt1;
                Carga2 = dtSai2 - dtEnt2;
                // Verificar se o relógio funcionou (tudo foi registrado 4 batidas)
                if (Carga1 == TimeSpan.Zero)
                    return null;
                // Converter a string HCarga para TimeSpan
                TimeSpan HCargaTotal;
                if (!TimeSpan.TryParse(HCarga, out HCargaTotal))
                    HCargaTotal = TimeSpan.Zero;
                TimeSpan ToleranciaAtraso = TimeSpan.Zero;
                TimeSpan AtrasoTotal = Carga1 + Carga2 - HCargaTotal + HAjuste;
                // Converter a string ToleranciaAtraso para TimeSpan
                TimeSpan tAtraso = TimeSpan.FromMinutes(int.Parse(ToleranciaAtraso10min));
                if (AtrasoTotal != -HCargaTotal && AtrasoTotal < ToleranciaAtraso)
                {
                    if (AtrasoTotal < -tAtraso)
                    {
                        SomaTotalAtrasos = SomaTotalAtrasos + (-AtrasoTotal);
                        // AtrasoTotal is negative here. A custom TimeSpan format writes no sign,
                        // so −00:30 is returned as "00:30".
                        return AtrasoTotal.ToString(@"hh\:mm");
                    }
                }
            }
            else if (!HCompensado && !HAlmoçoLivre)
            {
                // Fixed schedule: late entries and early exits each count when they are strictly
                // beyond HToleranciaAtraso minutes, and the whole difference is added. Example:
                // scheduled 08:00, Ent1 08:25, tolerance 10 adds 00:25; Sai1 11:55 against 12:00
                // is only 5 minutes and adds nothing.
                TimeSpan ToleranciaAtraso = TimeSpan.Zero;

                // Verificar Atraso e somar
                if (Ent1 != "" && HHorarioEnt1 != "")
                {
                    // Converter ToleranciaAtraso para TimeSpan
                    TimeSpan toleranciaAtrasoTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));
                    // Converter as strings em TimeSpan
                    TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt1);
                    TimeSpan Ent1Time2 = TimeSpan.Parse(Ent1);
                    // Calcular a diferença de tempo
                    TimeSpan diffTime1 = Ent1Time2 - Ent1Time1;
                    // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        ToleranciaAtraso += diffTime1;
                    }
                }
                if (Sai1 != "" && HHorarioSai1 != "")
                {
                    // Converter ToleranciaAtraso para TimeSpan
                    TimeSpan toleranciaAtrasoTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));
                    // Converter as strings em TimeSpan
                    TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioSai1);
                    TimeSpan Ent1Time2 = TimeSpan.Parse(Sai1);
                    // Calcular a diferença de tempo
                    TimeSpan diffTime1 = Ent1Time1 - Ent1Time2;

                    // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        ToleranciaAtraso += diffTime1;
                    }
                }
                
                if (Ent2 != "" && HHorarioEnt2 != "")
                {
                    // Converter ToleranciaAtraso para TimeSpan
                    TimeSpan toleranciaAtrasoTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));
                    // Converter as strings em TimeSpan
                    TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt2);
                    TimeSpan Ent1Time2 = TimeSpan.Parse(Ent2);

                    // Calcular a diferença de tempo
                    TimeSpan diffTime1 = Ent1Time2 - Ent1Time1;

                    // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        ToleranciaAtraso += diffTime1;
                    }
                }
                if (Sai2 != "" && HHorarioSai2 != "")
                {
                    // Converter ToleranciaAtraso para TimeSpan
                    TimeSpan toleranciaAtrasoTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));
                    // Converter as strings em TimeSpan
                    TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioSai2);
                    TimeSpan Ent1Time2 = TimeSpan.Parse(Sai2);

                    // Calcular a diferença de tempo
                    TimeSpan diffTime1 = Ent1Time1 - Ent1Time2;

                    // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        ToleranciaAtraso += diffTime1;
                    }
                }
                // A punched morning with no final exit counts the whole scheduled afternoon as
                // lateness. For example, 13:00–17:00 adds 04:00. HHorarioEnt2 must parse here.
                if (Sai2 == "" && HHorarioSai2 != "" && Sai1 != "" && Ent1 != "")
                {
                    TimeSpan totalHoras = TimeSpan.Parse(HHorarioSai2) - TimeSpan.Parse(HHorarioEnt2);
                    ToleranciaAtraso += totalHoras;
                }
                // Example: 00:40 late with a 00:30 adjustment gives 00:10, which is added and
                // returned. A zero or negative result returns null.
                Atraso = ToleranciaAtraso - HAjuste;

                if (Atraso > TimeSpan.Zero && Atraso != -Atraso)
                {
                    if (Sai1 != "")
                    {
                        SomaTotalAtrasos = SomaTotalAtrasos + (ToleranciaAtraso - HAjuste);
                        if(SomaTotalAtrasos>TimeSpan.Zero)
                            return Atraso.ToString(@"hh\:mm");
                    }
                }
            }
            else if (HAlmoçoLivre)
            {
                // Free-lunch schedule, full day. Late entry, early final exit and a lunch longer
                // than scheduled each count when they are strictly beyond HToleranciaAtraso.
                if (Ent1 != "" && HHorarioEnt1 != "" && Sai2 != "" && HHorarioSai2 != "")
                {
                    // Converter ToleranciaAtraso para TimeSpan
                    TimeSpan toleranciaAtrasoTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));

                    // Converter as strings em TimeSpan
                    TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt1);
                    TimeSpan Ent1Time2 = TimeSpan.Parse(Ent1);

                    // Calcular a diferença de tempo
                    TimeSpan diffTime1 = Ent1Time2 - Ent1Time1;

                    // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        Atraso += diffTime1;
                    }
                    Ent1Time1 = TimeSpan.Parse(HHorarioSai2);
                    Ent1Time2 = TimeSpan.Parse(Sai2);

                    diffTime1 = Ent1Time1 - Ent1Time2;

                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        Atraso += diffTime1;
                    }

                    // Both punch pairs are complete here, so dtSai1 and dtEnt2 were set above.
                    // Example: scheduled 12:00–13:00, punched 12:00–13:30: 01:30 − 01:00 = 00:30 >
                    // 10, so 00:30 is added.
                    if (Sai1 != "" && Ent2 != "")
                    {
                        diffTime1 = dtEnt2 - dtSai1;
                        TimeSpan Ent1Time2Almoco = TimeSpan.Parse(HHorarioSai1);
                        TimeSpan Sai2TimeAlmoco = TimeSpan.Parse(HHorarioEnt2);
                        diffTime1 = diffTime1 - (Sai2TimeAlmoco - Ent1Time2Almoco);

                        if (diffTime1 > toleranciaAtrasoTimeSpan)
                        {
                            Atraso += diffTime1;
                        }
                    }
                }
                else if (Ent1 != "" && HHorarioEnt1 != "" && Sai1 != "" && HHorarioSai1 != "" && Ent2 == "" && Sai2 == "")
                {
                    // Converter ToleranciaAtraso para TimeSpan
                    TimeSpan toleranciaAtrasoTimeSpan = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));

                    // Converter as strings em TimeSpan
                    TimeSpan Ent1Time1 = TimeSpan.Parse(HHorarioEnt1);
                    TimeSpan Ent1Time2 = TimeSpan.Parse(Ent1);

                    // Calcular a diferença de tempo
                    TimeSpan diffTime1 = Ent1Time2 - Ent1Time1;

                    // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                    if (diffTime1 > toleranciaAtrasoTimeSpan)
                    {
                        Atraso += diffTime1;
                    }
                    
                    if (Sai1 != "" && HHorarioSai1 != "")
                    {
                        // Converter ToleranciaAtraso para TimeSpan
                        TimeSpan toleranciaAtrasoTimeSpan2 = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));
                        // Converter as strings em TimeSpan
                        TimeSpan Ent1Time3 = TimeSpan.Parse(HHorarioSai1);
                        TimeSpan Ent1Time4 = TimeSpan.Parse(Sai1);
                        // Calcular a diferença de tempo
                        TimeSpan diffTime2 = Ent1Time3 - Ent1Time4;

                        // Verificar se a diferença de tempo é maior que a tolerância e atualizar Atraso
                        if (diffTime2 > toleranciaAtrasoTimeSpan2)
                        {
                            Atraso += diffTime2;
                        }
                    }
                }
                // This runs after either free-lunch case. A punched Sai1 with no Sai2, while Sai2
                // is scheduled, adds the whole scheduled afternoon. Unlike the fixed branch, Ent1
                // is not checked.
                if (Sai2 == "" && HHorarioSai2 != "" && Sai1 != "")
                {
                    TimeSpan totalHoras = TimeSpan.Parse(HHorarioSai2) - TimeSpan.Parse(HHorarioEnt2);
                    Atraso += totalHoras;
                }
                // The adjustment is subtracted as in the fixed branch. Only a positive result with
                // Sai1 punched is totalled and returned.
                TimeSpan dtAtraso = Atraso - HAjuste;
                if (dtAtraso > TimeSpan.Zero && dtAtraso != -dtAtraso)
                {
                    if (Sai1 != "")
                    {
                        SomaTotalAtrasos = SomaTotalAtrasos + (Atraso - HAjuste);
                        if (SomaTotalAtrasos > TimeSpan.Zero)
                            return dtAtraso.ToString(@"hh\:mm");
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a full-day absence as "hh:mm" text or null. A day counts only when neither punch
        /// pair is complete and it is neither a holiday nor marked HNeutro.
        /// </summary>
        object CalculoHoraFalta(DateTime Data, object oEnt1, object oSai1, object oEnt2, object oSai2)
        {
            if (TemFeriado)
                return null;
            if (HNeutro == true)
                return null;

            // When no load is set for the day, it is looked up through the selected employee's
            // schedule code. The result goes into the shared HCarga field that the other
            // calculators read, and it is added to SomaTotalCargas. The first matching employee
            // and the first matching schedule win. Semana is matched with Contains, so any
            // substring match is accepted.
            if (HCarga == "")
            {
                // The day name comes from the current culture. Text before the first '-' is kept
                // and its first letter is uppercased, so "segunda-feira" becomes "Segunda"; a name
                // without '-' is kept whole.
                string[] parts = Data.ToString("dddd").Split('-');
                string dayOfWeek = parts[0];
                string diaTratado = char.ToUpper(dayOfWeek[0]) + dayOfWeek.Substring(1);
                string codHorario = "";
                foreach (Cliente funcionario in ListaFuncionariosCodigoHorario)
                {
                    if (funcionario.Codigo == SelectedValuecbbFuncionario)
                    {
                        codHorario = funcionario.Horario;
                        break;
                    }
                }
                foreach (Horario horario in ListadeHorarios)
                {
                    if (horario.Codigo == codHorario && horario.Semana.Contains(diaTratado))
                    {
                        HCarga = horario.Carga;
                        break;
                    }
                }
                if (HCarga != "")
                    SomaTotalCargas += TimeSpan.Parse(HCarga);
            }

            string Ent1 = oEnt1 == null ? "" : oEnt1.ToString();
            string Sai1 = oSai1 == null ? "" : oSai1.ToString();

            string Ent2 = oEnt2 == null ? "" : oEnt2.ToString();
            string Sai2 = oSai2 == null ? "" : oSai2.ToString();

            // A flag is 0 when its pair lacks an entry or an exit. For example, a day with only
            // Ent1 punched has both flags at 0 and counts as an absence.
            int verificacao1 = 1;
            int verificacao2 = 1;

            if (Ent1 == "" || Sai1 == "")
            {
                verificacao1 = 0;
            }
            if (Ent2 == "" || Sai2 == "")
            {
                verificacao2 = 0;
            }

            TimeSpan HAjuste = TimeSpan.Parse(CalculoHoraAjuste());
            if (verificacao1 == 0 && verificacao2 == 0)
            {
                if (HCarga != "")
                {
                    // Absence = load − adjustment, and HCarga must parse here. Example: load 08:00
                    // with a 02:00 adjustment returns "06:00". A zero result returns null.
                    TimeSpan Falta = TimeSpan.Parse(HCarga) - HAjuste;
                    if (Falta != TimeSpan.Zero)
                    {
                        SomaTotalFaltas += Falta;
                        return Falta.ToString(@"hh\:mm");
                    }
                    else return null;
                }
                else return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Sets up the shared state for one date and returns its row label. The calculators take no
        /// date and read TemFeriado, so this must run for a date before they do.
        /// </summary>
        object Concatenar(DateTime Data, DataTable dataTable)
        {
            LimparMemEnt();
            LimparValoresDeCalculosHorario();
            // The comparison uses Data.ToString(), the culture's default date-and-time text. A
            // holiday's Data must be stored in exactly that form to match.
            TemFeriado = ListaFeriados.Any(feriado => feriado.Data == Data.ToString());

            // The label has the form "dd/MM/yy - ddd". On a holiday, "Fer" replaces the
            // abbreviated day name.
            var data = Data.ToString("dd/MM/yy");
            var diaDaSemana = Data.ToString("ddd");
            if (TemFeriado == true)
            {
                diaDaSemana = "Fer";
            }
            
            CarregarDadosHoraJustificativa(Data);
            PegarDadosHorarioCalculosdoDia(Data, dataTable);
            CalculoHoraAjuste();

            return data + " - " + diaDaSemana;
        }

        /// <summary>
        /// Returns the punch cell named by Batida for the given date and stores its text in the
        /// matching MemEnt1..MemSai2 field. Batida must be a column name, and a column "Original" +
        /// Batida must also exist, or the row indexer throws.
        /// </summary>
        object ObterValorCorrespondente(DataTable dataTable, DateTime data, string Batida)
        {
            // Only the date parts are compared, and the first matching row is used.
            var registro = dataTable.AsEnumerable().FirstOrDefault(dr => dr.Field<DateTime>("Data").Date == data.Date);
            if (registro != null && Batida == "Ent1")
            {
                MemEnt1 = registro[Batida].ToString();
            }
            else if (registro != null && Batida == "Sai1")
            {
                MemSai1 = registro[Batida].ToString();
            }
            else if (registro != null && Batida == "Ent2")
            {
                MemEnt2 = registro[Batida].ToString();
            }
            else if (registro != null && Batida == "Sai2")
            {
                MemSai2 = registro[Batida].ToString();
            }
            // An edited punch is flagged. Example: Ent1 "08:05" with OriginalEnt1 "08:00" returns
            // "08:05*".
            if (registro != null)
            {
                if (registro[Batida].ToString() != "")
                {
                    var novoValor = registro[Batida].ToString();
                    var original = registro["Original" + Batida].ToString();
                    if (novoValor != original)
                    {
                        return novoValor + "*";
                    }
                }
            }

            // An unedited value comes back as the raw cell object, which may be DBNull. The
            // calculators turn that into an empty string through ToString. If no row matches, the
            // result is null.
            return registro != null ? registro[Batida] : null;
        }

        /// <summary>
        /// Lists every date from dataInicial to dataFinal inclusive, one day apart, keeping the
        /// time of day. The list is empty when dataInicial is after dataFinal.
        /// </summary>
        List<DateTime> ObterTodasAsDatas(DateTime dataInicial, DateTime dataFinal)
        {
            List<DateTime> todasAsDatas = new List<DateTime>();

            for (DateTime data = dataInicial; data <= dataFinal; data = data.AddDays(1))
            {
                todasAsDatas.Add(data);
            }

            return todasAsDatas;
        }
   
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the hour calculator as a modal window; this handler waits until it closes.
        /// </summary>
        private void btnCalculadoraHoras_Click(object sender, EventArgs e)
        {
            frmCalculadoraDeHoras frmCalculadoraDeHoras = new frmCalculadoraDeHoras();
            frmCalculadoraDeHoras.ShowDialog();
        }

        /// <summary>
        /// Returns the day's normal hours as "hh:mm" text or null, adding each returned amount to
        /// SomaTotalNormais. It accepts three punch pairs, and the result is capped at the day's
        /// load.
        /// </summary>
        object CalculoHoraNormaisdoBanco(object oEnt1, object oSai1, object oEnt2, object oSai2, object oEnt3, object oSai3)
        {
            if (TemFeriado)
                return null;

            string Ent1 = oEnt1 == null ? "" : oEnt1.ToString();
            string Sai1 = oSai1 == null ? "" : oSai1.ToString();
            
            string Ent2 = oEnt2 == null ? "" : oEnt2.ToString();
            string Sai2 = oSai2 == null ? "" : oSai2.ToString();

            string Ent3 = oEnt3 == null ? "" : oEnt3.ToString();
            string Sai3 = oSai3 == null ? "" : oSai3.ToString();

            // Only the first two pairs decide whether the day has punches; a lone third pair is
            // ignored. With no usable pair, the justified value is returned only when
            // HJustificativaNormais is exactly the string "True".
            if ((Ent1 == "" || Sai1 == "") && (Ent2 == "" || Sai2 == ""))
            {
                if (HJustificativaNormais == "True")
                {
                    return MemJustificativaValor;
                }
                else
                {
                    return null;
                }
            }


            //Carga = Saída - Entrada
            DateTime dtEnt1 = new DateTime();
            DateTime dtSai1 = new DateTime();
            DateTime dtEnt2 = new DateTime();
            DateTime dtSai2 = new DateTime();
            DateTime dtEnt3 = new DateTime();
            DateTime dtSai3 = new DateTime();
            TimeSpan Carga1 = new TimeSpan();
            TimeSpan Carga2 = new TimeSpan();
            TimeSpan Carga3 = new TimeSpan();


            if (Ent1 != "" && Sai1 != "")
            {
                dtEnt1 = Convert.ToDateTime(Ent1);
                dtSai1 = Convert.ToDateTime(Sai1);
                if (dtEnt1 > dtSai1)
                {
                    dtSai1 = dtSai1.AddDays(1);
                }
            }
            if (Ent2 != "" && Sai2 != "")
            {
                dtEnt2 = Convert.ToDateTime(Ent2);
                dtSai2 = Convert.ToDateTime(Sai2);
                if (dtEnt2 > dtSai2)
                {
                    dtSai2 = dtSai2.AddDays(1);
                }
            }
            if (Ent3 != "" && Sai3 != "")
            {
                dtEnt3 = Convert.ToDateTime(Ent3);
                dtSai3 = Convert.ToDateTime(Sai3);
                if (dtEnt3 > dtSai3)
                {
                    dtSai3 = dtSai3.AddDays(1);
                }
            }

            Carga1 = dtSai1 - dtEnt1;
            Carga2 = dtSai2 - dtEnt2;
            Carga3 = dtSai3 - dtEnt3;

            // Both first pairs give zero, for example when entry and exit are equal, so nothing is
            // counted.
            if (Carga1 == TimeSpan.Zero && Carga2 == TimeSpan.Zero)
                return null;

            // Converter a string HCarga para TimeSpan
            TimeSpan HCargaTotal;
            if (!TimeSpan.TryParse(HCarga, out HCargaTotal))
                HCargaTotal = TimeSpan.Zero;

            // Converter as strings para TimeSpan
            TimeSpan ToleranciaAtraso = TimeSpan.Zero;
            // Compensated schedules take their tolerance from ToleranciaAtraso10min, other
            // schedules from HToleranciaAtraso. TryParse only gates the conversion. The value must
            // be a plain whole number such as "10", which TimeSpan also accepts, before int.Parse
            // turns it into minutes.
            if (HCompensado == true)
            {
                if (TimeSpan.TryParse(ToleranciaAtraso10min, out ToleranciaAtraso))
                    ToleranciaAtraso = TimeSpan.FromMinutes(int.Parse(ToleranciaAtraso10min));
                else
                    ToleranciaAtraso = TimeSpan.Zero;
            }
            else if (HCompensado != true)
            {
                if (TimeSpan.TryParse(HToleranciaAtraso, out ToleranciaAtraso))
                    ToleranciaAtraso = TimeSpan.FromMinutes(int.Parse(HToleranciaAtraso));
                else
                    ToleranciaAtraso = TimeSpan.Zero;
            }

            TimeSpan TotalTrabalhado = TimeSpan.Zero;

            // A justified amount is added to the worked time, and MemJustificativaValor must then
            // parse as a TimeSpan.
            if (HJustificativaNormais == "True")
            {
                TotalTrabalhado = Carga1 + Carga2 + Carga3 + TimeSpan.Parse(MemJustificativaValor);
            }
            else
                TotalTrabalhado = Carga1 + Carga2 + Carga3;

            // Worked time above the load returns the load. Time short of the load but within the
            // tolerance also returns the load. Example: load 08:00, tolerance 10: worked 07:52
            // returns "08:00", while worked 07:40 returns "07:40".
            if (TotalTrabalhado > HCargaTotal)
            {
                SomaTotalNormais = SomaTotalNormais + HCargaTotal;
                return HCargaTotal.ToString(@"hh\:mm");
            }
            else if (TotalTrabalhado != TimeSpan.Zero)
            {
                if (TotalTrabalhado >= HCargaTotal - ToleranciaAtraso)
                {
                    SomaTotalNormais = SomaTotalNormais + HCargaTotal;
                    return HCargaTotal.ToString(@"hh\:mm");
                }
                else
                {
                    SomaTotalNormais = SomaTotalNormais + TotalTrabalhado;
                    return TotalTrabalhado.ToString(@"hh\:mm");
                }
            }
            else
                return null;
        }

        /// <summary>
        /// The empty check always looks at dgvEspelhoDePonto, even when the print-all grid is
        /// chosen.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (dgvEspelhoDePonto.RowCount != 0)
            {
                DataGridView dataGridView = null;
                if (ckbImprimirTodos.Checked)
                    dataGridView = dgvImprimirTodos;
                else
                    dataGridView = dgvEspelhoDePonto;

                ImprimirDataGridView(dataGridView, "Dados do DataGridView");
            }
            else
            {
                MessageBox.Show("Selecione algo para imprimir ", "Espelho de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints the grid in landscape after the user confirms the print dialog, then runs
        /// FazerOsCalculos.
        /// </summary>
        private void ImprimirDataGridView(DataGridView dataGridView, string titulo)
        {
            VoidImprimirContadorListafkFuncionarios = 0;
            if (ckbImprimirTodos.Checked)
            {
                dataGridView = dgvImprimirTodos;
                // In print-all mode the passed grid is replaced by dgvImprimirTodos. The code and
                // name of each combo item are appended in the same order, so index i in both lists
                // refers to the same employee.
                foreach (DataRowView row in cbbFuncionarios.Items)
                {   
                    VoidImprimirListafkFuncionarios.Add(row[cbbFuncionarios.ValueMember].ToString());
                    VoidImprimirListaNomeFuncionarios.Add(row["Nome"].ToString());
                }
            }

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Landscape = true;
            // Print raises PrintPage once per page, and each page is drawn by this handler.
            pd.PrintPage += (s, ev) => ImprimeBatidasDataGradViewJuntado(dataGridView, titulo, ev);

            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // rowIndex, a form-level field, is reset to 0 just before Print starts raising
                // PrintPage.
                rowIndex = 0;
                try
                {
                    pd.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao imprimir \n\n\n" + ex.Message);
                }
            }
            // This runs whether printing succeeded, failed or was cancelled.
            FazerOsCalculos();
        }

        /// <summary>
        /// Loads the company name and logo path for the given company code into EmpresaNome and
        /// EmpresaLogo.
        /// </summary>
        void PegarEmpresaNomeELogo(string fkempresa)
        {
            EmpresaNome = "";
            EmpresaLogo = "";
            using (OleDbConnection conexao = new OleDbConnection(strConn))
            {

                string query = "SELECT Nome, CaminhoLogo  FROM Empresas  WHERE Codigo=@Codigo ";


                using (OleDbCommand comandoConsulta = new OleDbCommand(query, conexao))
                {

                    // OleDb binds parameters by position, not by name, so this single value fills
                    // the one placeholder.
                    comandoConsulta.Parameters.AddWithValue("@Codigo", fkempresa);
                    conexao.Open();

                    using (OleDbDataReader leitor = comandoConsulta.ExecuteReader())
                    {
                        // If several rows match, the last one read wins. If none match, both
                        // fields stay empty.
                        while (leitor.Read())
                        {
                            EmpresaNome = leitor["Nome"].ToString();
                            EmpresaLogo = leitor["CaminhoLogo"].ToString();
                        }
                    }
                    conexao.Close();
                }
            }
        }
    }
}
