using System.Drawing;
using System.IO;

namespace fIRe
{
    /// <summary>
    /// One step of a recipe path: its type, the block that does the work and whether it runs.
    /// </summary>
    class RecipeItem
    {
        public RecipeItemType recipeItemType;

        /// <summary>
        /// The AudioProcesorBlock for recipeItemType, e.g. a BiquadFilter for
        /// RecipeItemType.BiquadFilter.
        /// </summary>
        public object processingItemObject;

        /// <summary>
        /// A disabled item stays in its path but is skipped by Processing.applyRecipe.
        /// </summary>
        public bool itemEnabled;

        /// <summary>
        /// Each type is drawn in its own colour in the recipe list.
        /// </summary>
        public Color styleColor;

        private string title;

        public RecipeItem(RecipeItemType itemType)
        {
            recipeItemType = itemType;
            itemEnabled = true;

            switch (itemType)
            {
                case RecipeItemType.BiquadFilter:
                    title = "Biquad filter";
                    styleColor = Color.FromArgb(130, 180, 250);
                    processingItemObject = new BiquadFilter();
                    break;
                case RecipeItemType.Convolution:
                    title = "Convolution";
                    styleColor = Color.FromArgb(250, 170, 110);
                    processingItemObject = new Convolution();
                    break;
                case RecipeItemType.FadeInOut:
                    title = "Fade in/out";
                    styleColor = Color.FromArgb(150, 220, 150);
                    processingItemObject = new FadeInOut();
                    break;
                case RecipeItemType.LengthAdjustment:
                    title = "Length adjustment";
                    styleColor = Color.FromArgb(230, 210, 120);
                    processingItemObject = new LengthAdjustment();
                    break;
                case RecipeItemType.SaveToAudioFile:
                    title = "Save to audio file";
                    styleColor = Color.FromArgb(200, 160, 230);
                    AudioFileSaver saver = new AudioFileSaver();
                    // The defaults that Form1 gives the Save page: the working directory and
                    // resolution index 2.
                    saver.saveFilePath = Directory.GetCurrentDirectory();
                    saver.pcmFormat = Wave.PCMFormat.PCM_24;
                    processingItemObject = saver;
                    break;
                case RecipeItemType.ReSampler:
                    title = "Sample rate change";
                    styleColor = Color.FromArgb(190, 190, 190);
                    processingItemObject = new ReSampler();
                    break;
                case RecipeItemType.MinimumPhaseTransform:
                    title = "Minimum phase transform";
                    styleColor = Color.FromArgb(120, 215, 215);
                    processingItemObject = new MinimumPhaseTransform();
                    break;
                case RecipeItemType.Gain:
                    title = "Gain";
                    styleColor = Color.FromArgb(240, 150, 170);
                    processingItemObject = new Gain();
                    break;
            }
        }

        /// <summary>
        /// Line 0 is the title and line 1 the step's own description; the recipe list draws them
        /// as two rows.
        /// </summary>
        public override string ToString()
        {
            return title + "\n" + processingItemObject.ToString();
        }
    }
}
