namespace CalteZa.Gde
{
    /// <summary>
    /// The device picture window with the channel processing title; its art is missing too.
    /// </summary>
    public class DetailChannelProcessingFlowChart : DeviceFlowChart
    {
        public DetailChannelProcessingFlowChart()
        {
            Text = "Channel Processing Flow Chart";
        }
    }
}
