using System;
using System.Collections.Generic;

namespace Mobile_Core.Models
{
    public record OrderCreateDto
    {
        public int StoreId
        {
            get;
            init;
        }

        public Nullable<int> AddressId
        {
            get;
            init;
        }

        public string FulfillmentType
        {
            get;
            init;
        }

        public List<OrderItemDto> Items
        {
            get;
            init;
        }

        public string Notes
        {
            get;
            init;
        }

        public string IntendedPaymentMethod
        {
            get;
            init;
        }

        public OrderCreateDto(int StoreId, Nullable<int> AddressId, string FulfillmentType, List<OrderItemDto> Items, string Notes = default, string IntendedPaymentMethod = default)
        {
            this.StoreId = StoreId;
            this.AddressId = AddressId;
            this.FulfillmentType = FulfillmentType;
            this.Items = Items;
            this.Notes = Notes;
            this.IntendedPaymentMethod = IntendedPaymentMethod;
        }

        public void Deconstruct(out int StoreId, out Nullable<int> AddressId, out string FulfillmentType, out List<OrderItemDto> Items, out string Notes, out string IntendedPaymentMethod)
        {
            StoreId = this.StoreId;
            AddressId = this.AddressId;
            FulfillmentType = this.FulfillmentType;
            Items = this.Items;
            Notes = this.Notes;
            IntendedPaymentMethod = this.IntendedPaymentMethod;
        }
    }
}
