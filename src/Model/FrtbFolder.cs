/*
 * Model with a single property, the folder name, stored in a private field.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    public class FrtbFolder
    {
        private string folderName;

        public string FolderName
        {
            get { return folderName; }
            set { folderName = value; }
        }
    }
}
