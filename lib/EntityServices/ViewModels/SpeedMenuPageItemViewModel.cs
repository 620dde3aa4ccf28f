/*
 * Represents one tile on a speed menu page: display text, colors, image, price, size, position,
 * and which of these to show. Three constructors cover the three ways a tile arises: copying
 * another tile, creating a blank tile at a given position, and loading a row of
 * viewSpeedMenuPageItemFullDetail. A blank or loaded tile gets a fresh Guid, while a copy keeps
 * its source's Guid. Guid therefore tells tiles apart even where Id is unset or 0, and a copy can
 * be matched back to its source by Guid.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SpeedMenuPageItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Field-by-field copy of every property, including Guid, IsNew and MarkedForDeletion. A
        /// property added to this class must also be added here, or copies will lose it.
        /// </summary>
        public SpeedMenuPageItemViewModel(SpeedMenuPageItemViewModel other)
        {
            Color = other.Color;
            ColorARGB = other.ColorARGB;
            Description = other.Description;
            FontColorARGB = other.FontColorARGB;
            FormattedSize = other.FormattedSize;
            Guid = other.Guid;
            Id = other.Id;
            ImageUrl = other.ImageUrl;
            Index = other.Index;
            IsNew = other.IsNew;
            MarkedForDeletion = other.MarkedForDeletion;
            Price = other.Price;
            ProductId = other.ProductId;
            ShowColor = other.ShowColor;
            ShowImage = other.ShowImage;
            ShowPrice = other.ShowPrice;
            ShowSKU = other.ShowSKU;
            ShowSize = other.ShowSize;
            Size1 = other.Size1;
            Size2 = other.Size2;
            SkuExtended = other.SkuExtended;
            TileSize = other.TileSize;
            VisibleOnMenu = other.VisibleOnMenu;
        }
        /// <summary>
        /// Blank tile for a chosen slot: it gets a new Guid and is marked IsNew. Everything else,
        /// including Id and ProductId, is left unset.
        /// </summary>
        public SpeedMenuPageItemViewModel(int index)
        {
            Guid = Guid.NewGuid();
            Index = index;
            IsNew = true;
        }
        /// <summary>
        /// Loads a saved tile from one view row. IsNew is not set here, and FormattedSize and
        /// MarkedForDeletion are not filled from the row.
        /// </summary>
        public SpeedMenuPageItemViewModel(viewSpeedMenuPageItemFullDetail row)
        {
            Guid = Guid.NewGuid();
            // The row's item id is nullable and a missing one becomes 0. SpeedMenuViewModel passes
            // only rows whose SpeedMenuPageItemId has a value, so the fallback matters only for
            // other callers.
            Id = row.SpeedMenuPageItemId ?? 0;
            Color = row.Color;
            ColorARGB = row.ColorARGB;
            Description = row.Description;
            FontColorARGB = row.FontColorARGB;
            ImageUrl = row.ImageUrl;
            // The view's ItemIndex becomes Index, the tile's position; SpeedMenuViewModel orders
            // tiles by the same column.
            Index = row.ItemIndex;
            Price = row.Price;
            ProductId = row.ProductId;
            ShowColor = row.ShowColor;
            ShowImage = row.ShowImage;
            ShowPrice = row.ShowPrice;
            ShowSKU = row.ShowSKU;
            ShowSize = row.ShowSize;
            Size1 = row.Size1;
            Size2 = row.Size2;
            SkuExtended = row.SkuExtended;
            TileSize = row.TileSize;
            // The row's Visible column maps to VisibleOnMenu.
            VisibleOnMenu = row.Visible;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public string ColorARGB { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string FontColorARGB { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Filled only by the copy constructor; the other two constructors leave it unset.
        /// </summary>
        public string FormattedSize { get => Get<string>(); set => Set(value); }
        public Guid Guid { get => Get<Guid>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string ImageUrl { get => Get<string>(); set => Set(value); }
        public int Index { get => Get<int>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public bool MarkedForDeletion { get => Get<bool>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public bool ShowColor { get => Get<bool>(); set => Set(value); }
        public bool ShowImage { get => Get<bool>(); set => Set(value); }
        public bool ShowPrice { get => Get<bool>(); set => Set(value); }
        public bool ShowSKU { get => Get<bool>(); set => Set(value); }
        public bool ShowSize { get => Get<bool>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public int TileSize { get => Get<int>(); set => Set(value); }
        public bool VisibleOnMenu { get => Get<bool>(); set => Set(value); }
    }
}
