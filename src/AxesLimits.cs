namespace fIRe
{
    /// <summary>
    /// Bounding box of a plot, in axes or pixel coordinates.
    /// </summary>
    class AxesLimits
    {
        public float xMin;
        public float xMax;
        public float yMin;
        public float yMax;

        public AxesLimits(float xMin, float xMax, float yMin, float yMax)
        {
            this.xMin = xMin;
            this.xMax = xMax;
            this.yMin = yMin;
            this.yMax = yMax;
        }
    }
}
