using System;
using System.Reflection;
using System.Windows.Forms;

namespace _beltavex
{
    /// <summary>
    /// Shows the program's name and version, as its assembly attributes give them.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
            this.Text = "About " + title;
            labelProductName.Text = title;
            labelVersion.Text = "Version " + assembly.GetName().Version;
        }
    }
}
