namespace Mobile_Core.Models
{
    public record OrderItemDto
    {
        public string ItemName
        {
            get;
            init;
        }

        public double Quantity
        {
            get;
            init;
        }

        public string UnitOfMeasure
        {
            get;
            init;
        }

        public OrderItemDto(string ItemName, double Quantity, string UnitOfMeasure)
        {
            this.ItemName = ItemName;
            this.Quantity = Quantity;
            this.UnitOfMeasure = UnitOfMeasure;
        }

        public void Deconstruct(out string ItemName, out double Quantity, out string UnitOfMeasure)
        {
            ItemName = this.ItemName;
            Quantity = this.Quantity;
            UnitOfMeasure = this.UnitOfMeasure;
        }
    }
}
