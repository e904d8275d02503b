/*
 * Keeps five sample employee records in six parallel lists, filled in the constructor, and shows
 * them in the DataGrid BD. All_Click rebuilds the six bound columns and adds one Info row per
 * index. Some_Click_1 only reveals the panel bgcanvasbuttons. enterbn_Click then rebuilds the full
 * table, drops each column whose checkbox is unchecked, resets the checked boxes and hides the
 * panel again. Info is the row type whose property names the column bindings point to.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Project07_BD
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The lists are parallel: index i in each one describes the same employee, so all six must
        /// hold the same count. Rows are read up to resultid.Count, so a shorter list would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<int> resultid = new List<int>();
        private List<string> resultfio = new List<string>();
        private List<string> resultjob = new List<string>();
        private List<int> resultsalary = new List<int>();
        private List<string> resultstudy = new List<string>();
        private List<string> resulttime = new List<string>();
        public MainWindow()
        {
            InitializeComponent();
            // Values are added in matching order across the lists. For example, index 0 pairs ID 1
            // with salary 60000 and "2003".
            resultid.Add(1);
            resultid.Add(2);
            resultid.Add(3);
            resultid.Add(4);
            resultid.Add(5);

            resultfio.Add("Сергей Петров Андреевич");
            resultfio.Add("Олег Смирнов Николаевич");
            resultfio.Add("Павел Кузнецов Олегович");
            resultfio.Add("Артём Соколов Игоревич");
            resultfio.Add("Николай Морозов Павлович");

            resultjob.Add("Программист");
            resultjob.Add("Грузчик");
            resultjob.Add("Уборщик");
            resultjob.Add("Учитель");
            resultjob.Add("Кассир");

            resultsalary.Add(60000);
            resultsalary.Add(30000);
            resultsalary.Add(20000);
            resultsalary.Add(25000);
            resultsalary.Add(27500);

            resultstudy.Add("Высшее");
            resultstudy.Add("Среднее");
            resultstudy.Add("Среднее");
            resultstudy.Add("Высшее");
            resultstudy.Add("Среднее");

            // These values are stored as strings, so the Time column shows them as plain text.
            resulttime.Add("2003");
            resulttime.Add("2000");
            resulttime.Add("2005");
            resulttime.Add("1990");
            resulttime.Add("2004");
        }

        public void All_Click(object sender, RoutedEventArgs e) //вывести всю таблицу
        {
            // Clearing both rows and columns first lets repeated clicks rebuild the grid instead
            // of stacking duplicate columns and rows.
            BD.Items.Clear();
            BD.Columns.Clear();
            // Hides the column-choice panel in case Some_Click_1 had shown it.
            bgcanvasbuttons.Visibility = Visibility.Hidden;

            // Each Binding path must match an Info property name exactly. A mismatch leaves that
            // column blank rather than raising an error.
            var idcol = new DataGridTextColumn(); idcol.Header = "ID"; idcol.Binding = new Binding("ID");
            BD.Columns.Add(idcol);
            var fiocol = new DataGridTextColumn(); fiocol.Header = "ФИО"; fiocol.Binding = new Binding("Fio");
            BD.Columns.Add(fiocol);
            var jobcol = new DataGridTextColumn(); jobcol.Header = "Работа"; jobcol.Binding = new Binding("Job");
            BD.Columns.Add(jobcol);
            var salcol = new DataGridTextColumn(); salcol.Header = "Зарплата"; salcol.Binding = new Binding("Salary");
            BD.Columns.Add(salcol);
            var stcol = new DataGridTextColumn(); stcol.Header = "Образование"; stcol.Binding = new Binding("Study");
            BD.Columns.Add(stcol);
            var timecol = new DataGridTextColumn(); timecol.Header = "Дата поступления на работу"; timecol.Binding = new Binding("Time");
            BD.Columns.Add(timecol);

            // Rows go straight into Items, not through ItemsSource. In WPF, Items.Clear throws
            // InvalidOperationException while ItemsSource is set.
            for (int i = 0; i < resultid.Count; i++)
            {
                BD.Items.Add(new Info { ID = resultid[i], Fio = resultfio[i], Job = resultjob[i], Salary = resultsalary[i], Study = resultstudy[i], Time = resulttime[i] });
            }
        }

        /// <summary>
        /// Only shows the panel. The table itself changes only when enterbn_Click runs.
        /// </summary>
        public void Some_Click_1(object sender, RoutedEventArgs e) // вывести часть таблицы
        {
            bgcanvasbuttons.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Builds all six columns and every row, then removes the columns the user did not select.
        /// For example, with only fiocheck and salarycheck checked, the grid ends with the ФИО and
        /// Зарплата columns.
        /// </summary>
        public void enterbn_Click(object sender, RoutedEventArgs e)
        {
            BD.Items.Clear();
            BD.Columns.Clear();

            var idcol = new DataGridTextColumn(); idcol.Header = "ID"; idcol.Binding = new Binding("ID");
            BD.Columns.Add(idcol);
            var fiocol = new DataGridTextColumn(); fiocol.Header = "ФИО"; fiocol.Binding = new Binding("Fio");
            BD.Columns.Add(fiocol);
            var jobcol = new DataGridTextColumn(); jobcol.Header = "Работа"; jobcol.Binding = new Binding("Job");
            BD.Columns.Add(jobcol);
            var salcol = new DataGridTextColumn(); salcol.Header = "Зарплата"; salcol.Binding = new Binding("Salary");
            BD.Columns.Add(salcol);
            var stcol = new DataGridTextColumn(); stcol.Header = "Образование"; stcol.Binding = new Binding("Study");
            BD.Columns.Add(stcol);
            var timecol = new DataGridTextColumn(); timecol.Header = "Дата поступления на работу"; timecol.Binding = new Binding("Time");
            BD.Columns.Add(timecol);

            for (int i = 0; i < resultid.Count; i++)
            {
                BD.Items.Add(new Info { ID = resultid[i], Fio = resultfio[i], Job = resultjob[i], Salary = resultsalary[i], Study = resultstudy[i], Time = resulttime[i] });
            }

            // Only an explicit false removes a column, so a null (indeterminate) box keeps it.
            // Checked boxes are reset to false, so the panel reopens with nothing ticked. If no
            // box was checked, every column is removed and the rows show with no columns.
            if (idcheck.IsChecked == false) BD.Columns.Remove(idcol);
            else idcheck.IsChecked = false;

            if (fiocheck.IsChecked == false) BD.Columns.Remove(fiocol);
            else fiocheck.IsChecked = false;

            if (jobcheck.IsChecked == false) BD.Columns.Remove(jobcol);
            else jobcheck.IsChecked = false;

            if (salarycheck.IsChecked == false) BD.Columns.Remove(salcol);
            else salarycheck.IsChecked = false;

            if (studycheck.IsChecked == false) BD.Columns.Remove(stcol);
            else studycheck.IsChecked = false;

            if (timecheck.IsChecked == false) BD.Columns.Remove(timecol);
            else timecheck.IsChecked = false;
                
            bgcanvasbuttons.Visibility = Visibility.Hidden;
        }

        public void BD_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }

    /// <summary>
    /// Row object for BD. Its property names are the binding paths used by the columns in both
    /// handlers.
    /// </summary>
    public class Info
    {
        public int ID { get; set; }
        public string Fio { get; set; }
        public string Job { get; set; }
        public int Salary { get; set; }
        public string Study { get; set; }
        public string Time { get; set; }
    }
}
