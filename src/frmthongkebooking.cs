/*
 * Shows booking statistics on a form. On load it fills the status combo from tbbut and sets the
 * single-day picker to today. The filter button then picks one of four queries from which mode
 * check box (chbxitnhat or chbnhin) and which radio-style box (cbopa for one day, cbotiendo for a
 * range) are checked. The chbxitnhat queries join bills, bookings and customers, and tinhtong then
 * counts their rows into the three read-only boxes. The chbnhin queries list rooms with the chosen
 * status together with rooms that have no customer row, and are not counted. Every query runs
 * through m_clsKetNoi and binds its result to grcleaningstatus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CHTUOM;
using System.Data;
using CauHinhSerVer_version2;
namespace PellaLio.Admin
{
    public partial class frmthongkebooking : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// One helper instance serves every query on the form, and each call hands a complete SQL
        /// string to ReturnDataTable.
        /// </summary>
        ConnectionHelper m_clsKetNoi = new ConnectionHelper();
        public frmthongkebooking()
        {
            InitializeComponent();
        }

        private void frm_KhachDangO_Load(object sender, EventArgs e)
        {
            // Giving datengay a value here lets the single-day queries run without the user first
            // picking a date.
            datengay.Value = DateTime.Today;
            dataloai();
        }

        private void dataloai()
        {
            try
            {
                // The combo shows buubi and carries bubi as its value, and the other queries
                // compare that value with booking_customer.trangthai.
                string lenhsreach = "select buubi as mg,bubi as mnv from tbbut  order by bubi asc";
                DataTable dt = m_clsKetNoi.ReturnDataTable(lenhsreach);
                cboguong.DataSource = dt;
                cboguong.DisplayMember = "mg";
                cboguong.ValueMember = "mnv";
            }
            catch (Exception ex)
            {
                // If this fails, the combo stays unbound. Later queries then read a null
                // SelectedValue, which Convert.ToString turns into an empty string.
                DialogResult dsk = clsMessage.MessageBoxStand(ExceptionMessages.ShowMessage(ex), "xuất thống kê");
            }
        }
        private void clickcheckbox()
        {
            try
            {
                // Column order matters to tinhtong: index 1 is booking_room_online.tenphong and
                // index 2 is booking_customer.ngay.
                string lenh = "select booking_home.ngaytao,booking_room_online.tenphong,booking_customer.ngay,booking_customer.mahoadon,booking_room_online.ngaydat,";
                lenh = lenh + "Cast(booking_room_online.ngay as date) as ngaydat,booking_room_online.tenpro,booking_customer.trangthai,print_bill.tenquay ";
                lenh = lenh + " from print_bill inner join booking_home on print_bill.ma=booking_home.mahoadon";
                lenh = lenh + " inner join booking_room_online on booking_home.mabooking=booking_room_online.mabooking";
                lenh = lenh + " inner join booking_customer on booking_room_online.mabooking=booking_customer.mabooking";
                // The day is matched part by part, so time of day is ignored. A picker value of
                // day d, month m, year y becomes day(...)='d', month(...)='m' and year(...)='y'.
                // Quotes in the status value are doubled before it is put into the string.
                lenh = lenh + " where day(booking_room_online.ngay)='" + datengay.Value.Day + "' and month(booking_room_online.ngay)='" + datengay.Value.Month + "' and year(booking_room_online.ngay)='" + datengay.Value.Year + "' and booking_customer.trangthai='" + Convert.ToString(cboguong.SelectedValue).Replace("'", "''") + "'";
                lenh = lenh + " order by booking_home.ngaytao asc";
                DataTable dt = m_clsKetNoi.ReturnDataTable(lenh);
                // An empty result unbinds the grid instead of binding an empty table, so tinhtong
                // then sees zero rows and clears the count boxes.
                if (dt.Rows.Count > 0)
                {
                    grcleaningstatus.DataSource = dt;
                }
                else
                {
                    grcleaningstatus.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // On error the grid keeps whatever it showed before.
                DialogResult dsk = clsMessage.MessageBoxStand(ExceptionMessages.ShowMessage(ex), "Xuất thống kê");
            }
        }
        private void comobata()
        {
            try
            {
                string lenh = "select booking_home.ngaytao,booking_room_online.tenphong,booking_customer.ngay,booking_customer.mahoadon,booking_room_online.ngaydat,";
                lenh = lenh + "Cast(booking_room_online.ngay as date) as ngaydat,booking_room_online.tenpro,booking_customer.trangthai,print_bill.tenquay ";
                lenh = lenh + " from print_bill inner join booking_home on print_bill.ma=booking_home.mahoadon";
                lenh = lenh + " inner join booking_room_online on booking_home.mabooking=booking_room_online.mabooking";
                lenh = lenh + " inner join booking_customer on booking_room_online.mabooking=booking_customer.mabooking";
                // Both sides are compared as dates, and the picker values are formatted as
                // yyyy-MM-dd with the invariant culture whatever the user's culture. The range
                // therefore includes whole days at both ends, and a start date after the end date
                // returns no rows.
                lenh = lenh + " where Cast(booking_room_online.ngay as date)>='" + datetungay.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' and Cast(booking_room_online.ngay as date)<='" + datedenngay.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' and booking_customer.trangthai='" + Convert.ToString(cboguong.SelectedValue).Replace("'", "''") + "'";
                lenh = lenh + " order by booking_home.ngaytao asc";
                DataTable dt = m_clsKetNoi.ReturnDataTable(lenh);
                if (dt.Rows.Count > 0)
                {
                    grcleaningstatus.DataSource = dt;
                }
                else
                {
                    grcleaningstatus.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dsk = clsMessage.MessageBoxStand(ExceptionMessages.ShowMessage(ex), "Xuất thống kê");
            }
        }
        private void locdatangay()
        {
            try
            {
                // The click handler does not run tinhtong after this query, so the count boxes
                // keep their earlier values.
                string lenh = "select booking_room_online.tenphong,booking_room_online.tenpro,booking_customer.trangthai";
                lenh = lenh + " from booking_room_online inner join booking_customer on booking_room_online.mabooking=booking_customer.mabooking";
                // The first half keeps rooms whose customer has the chosen status on that day.
                lenh = lenh + " where day(booking_room_online.ngay)='" + datengay.Value.Day + "' and month(booking_room_online.ngay)='" + datengay.Value.Month + "' and year(booking_room_online.ngay)='" + datengay.Value.Year + "' and booking_customer.trangthai='" + Convert.ToString(cboguong.SelectedValue).Replace("'", "''") + "' union";
                // The second half adds rooms booked that day with no customer row at all; the left
                // join leaves their trangthai null. UNION merges both halves and drops duplicate
                // rows.
                lenh = lenh + " select booking_room_online.tenphong,booking_room_online.tenpro,booking_customer.trangthai from booking_room_online left join booking_customer on booking_room_online.mabooking=booking_customer.mabooking";
                lenh = lenh + " where booking_customer.mabooking is null and day(booking_room_online.ngay)='" + datengay.Value.Day + "' and month(booking_room_online.ngay)='" + datengay.Value.Month + "' and year(booking_room_online.ngay)='" + datengay.Value.Year + "'";
                // This ordering applies to the combined result of the union.
                lenh = lenh + " order by tenphong asc";
                DataTable dt = m_clsKetNoi.ReturnDataTable(lenh);
                if (dt.Rows.Count > 0)
                {
                    grcleaningstatus.DataSource = dt;
                }
                else
                {
                    grcleaningstatus.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dsk = clsMessage.MessageBoxStand(ExceptionMessages.ShowMessage(ex), "Xuất thống kê");
            }
        }
        private void locdatakhoang()
        {
            try
            {
                string lenh = "select booking_room_online.tenphong,booking_room_online.tenpro,booking_customer.trangthai";
                lenh = lenh + " from booking_room_online inner join booking_customer on booking_room_online.mabooking=booking_customer.mabooking";
                // This is the same union as locdatangay, but both halves filter on the inclusive
                // date range used by comobata.
                lenh = lenh + " where Cast(booking_room_online.ngay as date)>='" + datetungay.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' and Cast(booking_room_online.ngay as date)<='" + datedenngay.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' and booking_customer.trangthai='" + Convert.ToString(cboguong.SelectedValue).Replace("'", "''") + "' union";
                lenh = lenh + " select booking_room_online.tenphong,booking_room_online.tenpro,booking_customer.trangthai from booking_room_online left join booking_customer on booking_room_online.mabooking=booking_customer.mabooking";
                lenh = lenh + " where booking_customer.mabooking is null and Cast(booking_room_online.ngay as date)>='" + datetungay.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' and Cast(booking_room_online.ngay as date)<='" + datedenngay.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                lenh = lenh + " order by tenphong asc";
                DataTable dt = m_clsKetNoi.ReturnDataTable(lenh);
                if (dt.Rows.Count > 0)
                {
                    grcleaningstatus.DataSource = dt;
                }
                else
                {
                    grcleaningstatus.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dsk = clsMessage.MessageBoxStand(ExceptionMessages.ShowMessage(ex), "Xuất thống kê");
            }
        }
        /// <summary>
        /// Counts the listed bookings into the total, arrived and not-yet-arrived boxes: a row with a
        /// room name (column 1) is a booking, and it has arrived when the customer's day (column 2)
        /// is set.
        /// </summary>
        private void tinhtong()
        {
            try
            {
                // AllowUserToAddRows is off in the designer, so Rows.Count holds only data rows.
                // After the grid is unbound the count is 0, and the else branch empties the boxes.
                int sodong = grcleaningstatus.Rows.Count;
                double tong = 0;
                double daden = 0;
                double chuaden = 0;
                if (sodong > 0)
                {
                    for (int i = 0; i < sodong; i++)
                    {
                        // Convert.ToString turns a DBNull cell into an empty string, so a row with
                        // a null ngay counts as not arrived. Each row adds to exactly one of daden
                        // and chuaden. For example, three rows with ngay set on two of them give
                        // tong 3, daden 2 and chuaden 1. The boxes are rewritten on every pass and
                        // end up showing the final totals.
                        tong += Convert.ToString(grcleaningstatus.Rows[i].Cells[1].Value) != "" ? 1 : 0;
                        txttong.Text = tong.ToString();
                        daden += Convert.ToString(grcleaningstatus.Rows[i].Cells[2].Value) != "" ? 1 : 0;
                        txtdaden.Text = daden.ToString();
                        chuaden += Convert.ToString(grcleaningstatus.Rows[i].Cells[2].Value) == "" ? 1 : 0;
                        txtchuaden.Text = chuaden.ToString();
                    }
                }
                else
                {
                    txttong.Text = "";
                    txtdaden.Text = "";
                    txtchuaden.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult dsk = clsMessage.MessageBoxStand(ExceptionMessages.ShowMessage(ex), "Tính tổng");
            }
        }

        private void btnlocdulieu_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 of a checked box gives 1, and the first matching pair wins. If no
            // mode box or no radio box is checked, nothing runs and the grid stays as it is. Only
            // the two joined-bill queries are followed by tinhtong.
            if (Convert.ToInt32(chbxitnhat.Checked) == 1 && Convert.ToInt32(cbopa.Checked) == 1)
            {
                clickcheckbox();
                tinhtong();
            }
            else if (Convert.ToInt32(chbxitnhat.Checked) == 1 && Convert.ToInt32(cbotiendo.Checked) == 1)
            {
                comobata();
                tinhtong();
            }
            else if (Convert.ToInt32(chbnhin.Checked) == 1 && Convert.ToInt32(cbopa.Checked) == 1)
            {
                locdatangay();
            }
            else if (Convert.ToInt32(chbnhin.Checked) == 1 && Convert.ToInt32(cbotiendo.Checked) == 1)
            {
                locdatakhoang();
            }
        }

        private void chbxitnhat_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box unchecks chbnhin and empties the grid, so at most one mode is on
            // at a time. The nested CheckedChanged sees false and does nothing, so the two
            // handlers do not loop. Unchecking a box leaves the grid alone.
            if (Convert.ToInt32(chbxitnhat.Checked) == 1)
            {
                chbnhin.Checked = false;
                grcleaningstatus.DataSource = null;
            }
        }

        private void chbnhin_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors chbxitnhat_CheckedChanged: checking it turns the other mode off and
            // clears the grid.
            if (Convert.ToInt32(chbnhin.Checked) == 1)
            {
                chbxitnhat.Checked = false;
                grcleaningstatus.DataSource = null;
            }
        }
    }
}
