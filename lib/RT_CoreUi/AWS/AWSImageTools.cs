// RT_CoreUi's S3 image tools, through the AWSSDK client that the caller hands in: upload, download, pre-signed links, images from URLs.
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace RT_CoreUi.AWS
{
    public class S3Image
    {
        public string s3ImageKey { get; set; }
        public string imagePublicUrl { get; set; }
    }

    public static class AWSImageTools
    {
        // The S3 endpoint (setting S3ServiceUrl, a local S3 server on this machine), path-style; empty: Amazon's US East 1.
        public static string ServiceUrl = ConfigurationManager.AppSettings["S3ServiceUrl"];

        public static AmazonS3Client NewClient(string accessKey, string secretKey) => string.IsNullOrEmpty(ServiceUrl)
            ? new AmazonS3Client(accessKey, secretKey, RegionEndpoint.USEast1)
            : new AmazonS3Client(accessKey, secretKey, new AmazonS3Config { ServiceURL = ServiceUrl, ForcePathStyle = true });

        // The local S3 server reads no aws-chunked bodies: uploads to it go in one signed piece.
        static bool Chunked => string.IsNullOrEmpty(ServiceUrl);

        // Puts the file under s3Key, readable by all; returns its public URL.
        public static async Task<string> UploadImageOnly(string imagePath, string s3Key, IAmazonS3 s3Client, string bucketName, LoggingService loggingService, ExCoreInfo exCoreInfo)
        {
            try
            {
                await s3Client.PutObjectAsync(new PutObjectRequest { BucketName = bucketName, Key = s3Key, FilePath = imagePath, CannedACL = S3CannedACL.PublicRead, UseChunkEncoding = Chunked });
                return PublicUrl(s3Client, bucketName, s3Key);
            }
            catch (Exception ex)
            {
                loggingService?.LogException(ex, exCoreInfo, false);
                throw;
            }
        }

        // Uploads the file and makes the product's image record for it (not yet saved); null when the upload fails.
        public static async Task<ProductImage> UploadItem(PersistenceManager pm, long productId, string file_location, string s3Key, IAmazonS3 awsClient, string bucketName,
            LoggingService loggingService, string loggingLevel)
        {
            try
            {
                await awsClient.PutObjectAsync(new PutObjectRequest { BucketName = bucketName, Key = s3Key, FilePath = file_location, CannedACL = S3CannedACL.PublicRead, UseChunkEncoding = Chunked });
            }
            catch (Exception ex)
            {
                loggingService?.LogException(ex, loggingLevel);
                return null;
            }
            var image = ProductImage.Create(pm, loggingService, loggingLevel);
            image.ProductId = productId;
            image.S3Key = s3Key;
            image.Name = Path.GetFileName(file_location);
            image.ImageUrl = PublicUrl(awsClient, bucketName, s3Key);
            return image;
        }

        // Puts an in-memory image (a pasted one) under s3Key as PNG, readable by all; returns its public URL.
        public static async Task<string> UploadImage(Image image, string s3Key, IAmazonS3 s3Client, string bucketName, LoggingService loggingService, ExCoreInfo exCoreInfo)
        {
            try
            {
                using (var stream = new MemoryStream())
                {
                    image.Save(stream, ImageFormat.Png);
                    stream.Position = 0;
                    await s3Client.PutObjectAsync(new PutObjectRequest { BucketName = bucketName, Key = s3Key, InputStream = stream, ContentType = "image/png", CannedACL = S3CannedACL.PublicRead, UseChunkEncoding = Chunked });
                }
                return PublicUrl(s3Client, bucketName, s3Key);
            }
            catch (Exception ex)
            {
                loggingService?.LogException(ex, exCoreInfo, false);
                throw;
            }
        }

        // UploadImageOnly, waiting on the calling thread.
        public static string UploadImage_Unsafe(string imagePath, string s3Key, IAmazonS3 s3Client, string bucketName, LoggingService loggingService, ExCoreInfo exCoreInfo) =>
            Task.Run(() => UploadImageOnly(imagePath, s3Key, s3Client, bucketName, loggingService, exCoreInfo)).GetAwaiter().GetResult();

        // Uploads a company's logo file under key; returns its public URL, or an empty string when the upload fails.
        public static async Task<string> UploadLogo(PersistenceManager pm, long companyCode, string imagePath, string key, IAmazonS3 s3Client, string bucketName, LoggingService loggingService, string loggingLevel)
        {
            try
            {
                await s3Client.PutObjectAsync(new PutObjectRequest { BucketName = bucketName, Key = key, FilePath = imagePath, CannedACL = S3CannedACL.PublicRead, UseChunkEncoding = Chunked });
                return PublicUrl(s3Client, bucketName, key);
            }
            catch (Exception ex)
            {
                loggingService?.LogException(ex, loggingLevel);
                return string.Empty;
            }
        }

        public static DeleteObjectResponse DeleteItem(string s3Key, IAmazonS3 s3Client, string bucketName) =>
            Task.Run(() => s3Client.DeleteObjectAsync(new DeleteObjectRequest { BucketName = bucketName, Key = s3Key })).GetAwaiter().GetResult();

        // Saves the object into the destination folder; returns the file's path, or null when it could not be read.
        public static async Task<string> DownloadItem(S3Image s3Image, string destination, IAmazonS3 s3Client, string bucketName)
        {
            var path = Path.Combine(destination, Path.GetFileName(s3Image.s3ImageKey.Replace('\\', '/')));
            try
            {
                using (var response = await s3Client.GetObjectAsync(bucketName, s3Image.s3ImageKey))
                using (var file = File.Create(path))
                    await response.ResponseStream.CopyToAsync(file);
                return path;
            }
            catch (AmazonS3Exception)
            {
                return null;
            }
        }

        public static string GeneratePreSignedURL(string bucketName, string s3Key, IAmazonS3 s3Client)
        {
            return s3Client.GetPreSignedURL(new GetPreSignedUrlRequest { BucketName = bucketName, Key = s3Key, Verb = HttpVerb.GET, Expires = DateTime.UtcNow.AddDays(7) });
        }

        public static Image GetImageFromUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return null;
            if (File.Exists(url)) using (var stream = File.OpenRead(url)) return new Bitmap(Image.FromStream(stream));
            using (var client = new WebClient())
            using (var stream = new MemoryStream(client.DownloadData(url)))
                return new Bitmap(Image.FromStream(stream));
        }

        static string PublicUrl(IAmazonS3 client, string bucketName, string s3Key)
        {
            var service = client.Config.ServiceURL;
            return string.IsNullOrEmpty(service)
                ? $"https://{bucketName}.s3.amazonaws.com/{Uri.EscapeUriString(s3Key)}"
                : $"{service.TrimEnd('/')}/{bucketName}/{Uri.EscapeUriString(s3Key)}";
        }
    }
}
