/*
 * Declares an empty form type with no fields, controls or handlers.
 */
using System.Windows.Forms;

namespace PerRadDoseManageSys
{
    public class FormDevTypeSelect : Form
    {
    }
}
