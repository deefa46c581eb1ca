/* Stands in for the content part of the native library "llge": the content manager (image
 * registry and background loading), its atlas map, the textures manager and the OBB/assets
 * content provider. Loading finishes at once: a loaded image takes the size it is given and the
 * manager always reports done. The content provider reads files from a folder: the path given
 * to openObbFile (or remapObbFile) is taken as a directory, and content names are relative to
 * it; Android's asset manager (JNI) is not available here, so openAssets adds nothing. */
#include <stdio.h>
#include <sys/stat.h>
#include "llge_stub.h"

static int compression_format = 0;

/* The compressed format textures are asked for; the stand-in loads no compressed data. */
void useCompression(int format)
{
	compression_format = format;
}

/* ---- atlas map ---- */

typedef struct
{
	char *name;
	int pageIndex;
	int x;
	int y;
	int width;
	int height;
} AtlasRect;

typedef struct
{
	int kind;
	AtlasRect *rects;
	int count;
	int capacity;
} ContentAtlasMap;

void llge_ContentAtlasMap_resetMap(void *h)
{
	ContentAtlasMap *m = llge_as(h, K_ATLAS_MAP);
	int i;
	if (m == NULL)
		return;
	for (i = 0; i < m->count; i++)
		free(m->rects[i].name);
	m->count = 0;
}

void llge_ContentAtlasMap_addRect(void *h, const char *name, int pageIndex, int x, int y, int width, int height)
{
	ContentAtlasMap *m = llge_as(h, K_ATLAS_MAP);
	AtlasRect *r;
	if (m == NULL)
		return;
	if (m->count == m->capacity)
	{
		m->capacity = m->capacity == 0 ? 16 : m->capacity * 2;
		m->rects = realloc(m->rects, sizeof(AtlasRect) * (size_t)m->capacity);
		if (m->rects == NULL)
			abort();
	}
	r = &m->rects[m->count++];
	r->name = llge_strdup(name);
	r->pageIndex = pageIndex;
	r->x = x;
	r->y = y;
	r->width = width;
	r->height = height;
}

/* Atlas pages would be read and uploaded here; the stand-in keeps the map as given. */
void llge_ContentAtlasMap_loadTextures(void *h)
{
	(void)h;
}

/* ---- content manager ---- */

typedef struct
{
	int kind;
	ContentAtlasMap *atlas;
	char **names;
	int count;
	int capacity;
	int loading;
	int buildingAtlas;
} ContentManager;

void *createContentManager(void)
{
	ContentManager *c = llge_new(sizeof(ContentManager), K_CONTENT_MANAGER);
	c->atlas = llge_new(sizeof(ContentAtlasMap), K_ATLAS_MAP);
	return c;
}

void *llge_ContentManager_getContentAtlasMap(void *h)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	return c == NULL ? NULL : c->atlas;
}

/* The id of the name: the same name always gets the same id. */
int llge_ContentManager_registerImage(void *h, const char *name)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	int i;
	if (c == NULL)
		return -1;
	if (name == NULL)
		name = "";
	for (i = 0; i < c->count; i++)
	{
		if (strcmp(c->names[i], name) == 0)
			return i;
	}
	if (c->count == c->capacity)
	{
		c->capacity = c->capacity == 0 ? 64 : c->capacity * 2;
		c->names = realloc(c->names, sizeof(char *) * (size_t)c->capacity);
		if (c->names == NULL)
			abort();
	}
	c->names[c->count] = llge_strdup(name);
	return c->count++;
}

void llge_ContentManager_startLoad(void *h)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	if (c != NULL)
		c->loading = 1;
}

void llge_ContentManager_startAtlasBuild(void *h)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	if (c != NULL)
		c->buildingAtlas = 1;
}

void llge_ContentManager_finishAtlasBuild(void *h)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	if (c != NULL)
		c->buildingAtlas = 0;
}

/* The image is loaded at once: it takes the registered name and the size it is given. */
void llge_ContentManager_loadImage(void *h, int id, void *textureImage, int w, int hgt, int queryFormat)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	TextureImage2d *t = llge_as(textureImage, K_TEXTURE_IMAGE);
	if (c == NULL || t == NULL)
		return;
	llge_texture_image_set(t, w, hgt, queryFormat);
	if (id >= 0 && id < c->count)
	{
		free(t->name);
		t->name = llge_strdup(c->names[id]);
	}
}

void llge_ContentManager_finishLoad(void *h)
{
	ContentManager *c = llge_as(h, K_CONTENT_MANAGER);
	if (c != NULL)
		c->loading = 0;
}

/* True when no work is in flight; loads finish inside loadImage, so that is always. */
llge_bool llge_ContentManager_update(void *h)
{
	(void)h;
	return 1;
}

/* ---- textures manager ---- */

typedef struct
{
	int kind;
	int buildingAtlas;
} TexturesManager;

void *createTexturesManager(void)
{
	return llge_new(sizeof(TexturesManager), K_TEXTURES_MANAGER);
}

void llge_TexturesManager_startAtlasBuild(void *h)
{
	TexturesManager *m = llge_as(h, K_TEXTURES_MANAGER);
	if (m != NULL)
		m->buildingAtlas = 1;
}

void llge_TexturesManager_finishAtlasBuild(void *h)
{
	TexturesManager *m = llge_as(h, K_TEXTURES_MANAGER);
	if (m != NULL)
		m->buildingAtlas = 0;
}

/* A new image under the given name; its owner disposes it (TextureImage2d_dispose). */
void *llge_TexturesManager_loadImage(void *h, const char *name, int queryFormat)
{
	TextureImage2d *t;
	(void)h;
	t = llge_new_texture_image(0, 1);
	t->name = llge_strdup(name);
	t->format = queryFormat;
	t->created = 1;
	return t;
}

void llge_TexturesManager_update(void *h)
{
	(void)h;
}

void llge_TexturesManager_clear(void *h)
{
	(void)h;
}

void llge_TexturesManager_dispose(void *h)
{
	TexturesManager *m = llge_as(h, K_TEXTURES_MANAGER);
	if (m == NULL)
		return;
	m->kind = 0;
	free(m);
}

/* ---- content provider ---- */

typedef struct
{
	int kind;
	char *root;
	FILE *file;
	int size;
} ObbContentProvider;

void *createContentProvider(void)
{
	return llge_new(sizeof(ObbContentProvider), K_CONTENT_PROVIDER);
}

void llge_ObbContentProvider_refreshAssetsManager(void *h, void *jniEnv, void *assetsManager)
{
	(void)h;
	(void)jniEnv;
	(void)assetsManager;
}

void llge_ObbContentProvider_openAssets(void *h, void *jniEnv, void *assetsManager)
{
	(void)h;
	(void)jniEnv;
	(void)assetsManager;
}

void llge_ObbContentProvider_openObbFile(void *h, const char *obbFile)
{
	ObbContentProvider *p = llge_as(h, K_CONTENT_PROVIDER);
	if (p == NULL)
		return;
	free(p->root);
	p->root = llge_strdup(obbFile);
}

void llge_ObbContentProvider_remapObbFile(void *h, const char *obbFile)
{
	llge_ObbContentProvider_openObbFile(h, obbFile);
}

/* root/name, or NULL when no folder is open. */
static char *content_path(ObbContentProvider *p, const char *name)
{
	size_t n;
	char *path;
	if (p->root == NULL || name == NULL)
		return NULL;
	n = strlen(p->root) + strlen(name) + 2;
	path = malloc(n);
	if (path == NULL)
		abort();
	snprintf(path, n, "%s/%s", p->root, name);
	return path;
}

llge_bool llge_ObbContentProvider_existsContent(void *h, const char *name)
{
	ObbContentProvider *p = llge_as(h, K_CONTENT_PROVIDER);
	struct stat st;
	char *path;
	int exists;
	if (p == NULL || (path = content_path(p, name)) == NULL)
		return 0;
	exists = stat(path, &st) == 0 && S_ISREG(st.st_mode);
	free(path);
	return exists;
}

void llge_ObbContentProvider_closeContent(void *h)
{
	ObbContentProvider *p = llge_as(h, K_CONTENT_PROVIDER);
	if (p == NULL || p->file == NULL)
		return;
	fclose(p->file);
	p->file = NULL;
	p->size = 0;
}

void llge_ObbContentProvider_openContent(void *h, const char *name)
{
	ObbContentProvider *p = llge_as(h, K_CONTENT_PROVIDER);
	char *path;
	if (p == NULL)
		return;
	llge_ObbContentProvider_closeContent(h);
	if ((path = content_path(p, name)) == NULL)
		return;
	p->file = fopen(path, "rb");
	free(path);
	if (p->file == NULL)
		return;
	if (fseek(p->file, 0, SEEK_END) == 0)
	{
		long size = ftell(p->file);
		p->size = size < 0 ? 0 : (int)size;
	}
	fseek(p->file, 0, SEEK_SET);
}

/* Bytes read into buffer, at most bytesLimit; 0 at the end or with nothing open. */
int llge_ObbContentProvider_read(void *h, void *buffer, int bytesLimit)
{
	ObbContentProvider *p = llge_as(h, K_CONTENT_PROVIDER);
	if (p == NULL || p->file == NULL || buffer == NULL || bytesLimit <= 0)
		return 0;
	return (int)fread(buffer, 1, (size_t)bytesLimit, p->file);
}

int llge_ObbContentProvider_getContentSize(void *h)
{
	ObbContentProvider *p = llge_as(h, K_CONTENT_PROVIDER);
	return p == NULL ? 0 : p->size;
}
