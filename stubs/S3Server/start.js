// Stand-in for Amazon S3 on this machine: the npm package s3rver on 127.0.0.1, path-style, keeping its objects
// in a folder. Usage: node start.js [PORT] [FOLDER]. The bucket of the default S3 settings row in db/schema.sql
// (headoffice-images, keys S3RVER/S3RVER) is made at start.
const os = require('os');
const path = require('path');
const S3rver = require('s3rver');

const port = Number(process.argv[2] || 8750);
const directory = process.argv[3] || path.join(os.tmpdir(), 'headoffice-s3');
new S3rver({ address: '127.0.0.1', port, silent: true, directory, configureBuckets: [{ name: 'headoffice-images' }] })
  .run()
  .then(() => console.log(`S3 stand-in listening on http://127.0.0.1:${port}/`));
