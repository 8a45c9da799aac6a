/* Stand-in for the native FilterAPI.dll, which can't be had here: a small replacement written from
   ActivateForm's DllImports, built with gcc into libFilterAPI.so. AES in counter mode (OpenSSL), so
   that one call both encrypts and decrypts. Failures set the last error to a Windows error code. */
#include <errno.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <openssl/evp.h>

#define ERROR_INVALID_PARAMETER 87
#define ERROR_OPEN_FAILED 110
#define IV_TAG_MAGIC "IVTG"
#define IV_TAG_SIZE 20

static const unsigned char libraryKey[32] = "FilterAPI stand-in library key.";
static const unsigned char libraryIV[16] = "stand-in IV 0001";

int AESEncryptDecryptBuffer(unsigned char *inputBuffer, unsigned char *outputBuffer, uint32_t bufferLength,
    int64_t offset, const unsigned char *encryptionKey, uint32_t keyLength, const unsigned char *iv, uint32_t ivLength)
{
    const EVP_CIPHER *cipher;
    EVP_CIPHER_CTX *context;
    unsigned char counter[16], skipped[16] = {0};
    uint64_t block = (uint64_t)offset / 16;
    int outLength, i, ok;

    if (encryptionKey == NULL && keyLength == 0) { encryptionKey = libraryKey; keyLength = sizeof libraryKey; }
    if (iv == NULL && ivLength == 0) { iv = libraryIV; ivLength = sizeof libraryIV; }
    cipher = keyLength == 16 ? EVP_aes_128_ctr() : keyLength == 24 ? EVP_aes_192_ctr()
        : keyLength == 32 ? EVP_aes_256_ctr() : NULL;
    if (cipher == NULL || encryptionKey == NULL || iv == NULL || ivLength != 16 || offset < 0
        || inputBuffer == NULL || outputBuffer == NULL)
    {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }

    /* the counter block of the offset: the IV plus the offset's block number, big-endian */
    memcpy(counter, iv, 16);
    for (i = 15; i >= 0 && block != 0; i--, block >>= 8)
    {
        block += counter[i];
        counter[i] = (unsigned char)block;
    }

    context = EVP_CIPHER_CTX_new();
    ok = context != NULL && EVP_EncryptInit_ex(context, cipher, NULL, encryptionKey, counter)
        && EVP_EncryptUpdate(context, skipped, &outLength, skipped, (int)(offset % 16))
        && EVP_EncryptUpdate(context, outputBuffer, &outLength, inputBuffer, (int)bufferLength);
    EVP_CIPHER_CTX_free(context);
    if (!ok) errno = ERROR_INVALID_PARAMETER;
    return ok;
}

static int CryptFile(const uint16_t *fileName, uint32_t keyLength, const unsigned char *encryptionKey,
    uint32_t ivLength, const unsigned char *iv, int addIVTag, int decrypt)
{
    char path[4096] = {0}, *in = (char *)fileName, *out = path;
    size_t inLeft = 0, outLeft = sizeof path - 1;
    unsigned char *data = NULL;
    long size = -1;
    int ok = 0, lastError = ERROR_OPEN_FAILED;
    FILE *file;
    iconv_t utf16ToUtf8 = iconv_open("UTF-8", "UTF-16LE");

    while (fileName[inLeft / 2]) inLeft += 2;
    iconv(utf16ToUtf8, &in, &inLeft, &out, &outLeft);
    iconv_close(utf16ToUtf8);

    file = fopen(path, "r+b");
    if (file != NULL && fseek(file, 0, SEEK_END) == 0 && (size = ftell(file)) >= 0
        && (data = malloc(size + IV_TAG_SIZE)) != NULL && fseek(file, 0, SEEK_SET) == 0
        && fread(data, 1, size, file) == (size_t)size)
    {
        if (decrypt && size >= IV_TAG_SIZE && memcmp(data + size - IV_TAG_SIZE, IV_TAG_MAGIC, 4) == 0)
        {
            size -= IV_TAG_SIZE;
            iv = data + size + 4;
            ivLength = 16;
        }
        ok = AESEncryptDecryptBuffer(data, data, (uint32_t)size, 0, encryptionKey, keyLength, iv, ivLength);
        if (!ok) lastError = ERROR_INVALID_PARAMETER;
        if (ok && !decrypt && addIVTag)
        {
            memcpy(data + size, IV_TAG_MAGIC, 4);
            memcpy(data + size + 4, iv != NULL ? iv : libraryIV, 16);
            size += IV_TAG_SIZE;
        }
        ok = ok && fseek(file, 0, SEEK_SET) == 0 && fwrite(data, 1, size, file) == (size_t)size
            && fflush(file) == 0 && ftruncate(fileno(file), size) == 0;
    }
    free(data);
    if (file != NULL) fclose(file);
    if (!ok) errno = lastError;
    return ok;
}

int AESEncryptFile(const uint16_t *fileName, uint32_t keyLength, const unsigned char *encryptionKey,
    uint32_t ivLength, const unsigned char *iv, int addIVTag)
{
    return CryptFile(fileName, keyLength, encryptionKey, ivLength, iv, addIVTag, 0);
}

int AESDecryptFile(const uint16_t *fileName, uint32_t keyLength, const unsigned char *encryptionKey,
    uint32_t ivLength, const unsigned char *iv)
{
    return CryptFile(fileName, keyLength, encryptionKey, ivLength, iv, 0, 1);
}

/* a 32-bit id of this machine (FNV-1a of its machine id, else of its host name) */
uint32_t GetComputerId(void)
{
    char id[256] = "";
    uint32_t hash = 2166136261u;
    FILE *file = fopen("/etc/machine-id", "r");
    char *c;

    if (file != NULL)
    {
        if (fgets(id, sizeof id, file) == NULL) id[0] = 0;
        fclose(file);
    }
    if (id[0] == 0) gethostname(id, sizeof id - 1);
    for (c = id; *c != 0 && *c != '\n'; c++) hash = (hash ^ (unsigned char)*c) * 16777619u;
    return hash;
}
