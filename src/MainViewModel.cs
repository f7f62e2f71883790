namespace Shoe_Size_Converter
{
    public class MainViewModel
    {
        public bool IsDataLoaded { get; private set; }

        /// <summary>
        /// The page binds no items, so loading only marks the data as loaded.
        /// </summary>
        public void LoadData()
        {
            this.IsDataLoaded = true;
        }
    }
}
